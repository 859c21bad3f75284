using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParsingEngine;
using Xunit;

namespace Tests
{
	public class ParserTests
	{
		[Fact]
		public void ParseStreamGivesEntitiesEventsAndEventNames()
		{
			CombatLog log = SampleLog.Parse();

			Assert.Equal(new[] { "C[2]Thug", "!Unknown!", "P[1]@hero" }, log.Entities.Keys);
			Assert.Equal("Thug", log.Entities["C[2]Thug"].DisplayName);
			Assert.Equal("!Unknown!", log.Entities["!Unknown!"].DisplayName);
			Assert.Equal(6, log.Events.Count);
			Assert.All(log.Events, ev => Assert.Same(log.Entities["!Unknown!"], ev.Source));

			GameEvent claw = log.Events[1];
			Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 1), claw.Timestamp);
			Assert.Same(log.Entities["C[2]Thug"], claw.Owner);
			Assert.Same(log.Entities["P[1]@hero"], claw.Target);
			Assert.Equal("Pn.Claw", claw.InternalName);
			Assert.Equal("Pn.Claw", claw.DisplayName);
			Assert.Equal("Slashing", claw.Type);
			Assert.Equal(new[] { "Dodge", "Critical" }, claw.Flags);
			Assert.Equal(30m, claw.Magnitude.Magnitude);
			Assert.Equal(60m, claw.Magnitude.BaseMagnitude);

			Assert.Equal("Claw", log.Events[2].DisplayName);
			Assert.Equal(50m, log.Events[2].Magnitude.BaseMagnitude);
			Assert.Empty(log.Events[4].Flags);
			Assert.Equal(-40m, log.Events[4].Magnitude.Magnitude);

			Assert.Equal(new Dictionary<string, string> { { "Pn.Claw", "Claw" }, { "Pn.Heal", "Heal" }, { "Pn.Punch", "Punch" } }, log.EventNames);
		}

		[Fact]
		public void ParseFileReportsProgressUpTo100()
		{
			string fileName = Path.GetTempFileName();
			try
			{
				File.WriteAllText(fileName, SampleLog.Text);
				BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
				List<int> reported = new List<int>();
				worker.ProgressChanged += (sender, e) => reported.Add(e.ProgressPercentage);

				CombatLog log = Parser.Parse(fileName, worker);

				Assert.Equal(6, log.Events.Count);
				Assert.Equal(6, reported.Count);
				Assert.Equal(100, reported.Last());
			}
			finally
			{
				File.Delete(fileName);
			}
		}
	}
}
