using System.IO;
using System.Text;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParsingEngine;
using Xunit;

// Windows Forms on Mono serves one thread's windows at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// A hand-written log: a thug claws the hero four times, the hero heals itself and kills the
	/// thug. Source fields are left empty, so every source is the shared unknown entity.
	/// </summary>
	public static class SampleLog
	{
		public const string Text =
			"26:12:13:10:00:00.0::Thug,C[2]Thug,,,Hero,P[1]@hero,Claw,Pn.Claw,Slashing,Critical,10,20\n" +
			"26:12:13:10:00:01.0::Thug,C[2]Thug,,,Hero,P[1]@hero,,Pn.Claw,Slashing,Dodge|Critical,30,60\n" +
			"26:12:13:10:00:02.0::Thug,C[2]Thug,,,Hero,P[1]@hero,Claw,Pn.Claw,Slashing,Critical|Dodge,50,0\n" +
			"26:12:13:10:00:02.5::Thug,C[2]Thug,,,Hero,P[1]@hero,Claw,Pn.Claw,Slashing,Critical,40,80\n" +
			"26:12:13:10:00:03.0::Hero,P[1]@hero,,,Hero,P[1]@hero,Heal,Pn.Heal,Heal,,-40,-40\n" +
			"26:12:13:10:00:03.0::Hero,P[1]@hero,,,Thug,C[2]Thug,Punch,Pn.Punch,Crushing,Kill,20,20\n";

		public static CombatLog Parse()
		{
			return Parser.Parse(new MemoryStream(Encoding.UTF8.GetBytes(Text)));
		}
	}
}
