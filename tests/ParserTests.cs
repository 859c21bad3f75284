/*
 * Checks the parser on the sample text. It covers entity keys and names, event fields, and the
 * per-name table. It also checks that numbers and timestamps parse the same under other cultures,
 * and that file parsing reports progress through a worker up to 100.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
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

			// Keys follow first appearance, and every empty source field maps to the shared
			// !Unknown! entity.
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
			// The event's own display field is empty, so its name falls back to the internal name,
			// even though the log's name table has "Claw".
			Assert.Equal("Pn.Claw", claw.DisplayName);
			Assert.Equal("Slashing", claw.Type);
			Assert.Equal(new[] { "Dodge", "Critical" }, claw.Flags);
			Assert.Equal(30m, claw.Magnitude.Magnitude);
			Assert.Equal(60m, claw.Magnitude.BaseMagnitude);

			Assert.Equal("Claw", log.Events[2].DisplayName);
			// A base magnitude of 0 is read as the event's magnitude, 50.
			Assert.Equal(50m, log.Events[2].Magnitude.BaseMagnitude);
			// An empty flag field gives an empty list, not one empty flag.
			Assert.Empty(log.Events[4].Flags);
			Assert.Equal(-40m, log.Events[4].Magnitude.Magnitude);

			// Each internal name maps to its first real display name.
			Assert.Equal(new Dictionary<string, string> { { "Pn.Claw", "Claw" }, { "Pn.Heal", "Heal" }, { "Pn.Punch", "Punch" } }, log.EventNames);
		}

		[Fact]
		public void ParseReadsDotDecimalsAndTimestampsWhateverTheCulture()
		{
			CultureInfo machineCulture = Thread.CurrentThread.CurrentCulture;
			try
			{
				// German reads the dot as a group separator; Thai counts years in its own calendar.
				foreach (string culture in new[] { "de-DE", "th-TH" })
				{
					// Only the current thread's culture changes, and the finally block restores
					// it.
					Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
					string line = "26:12:13:10:00:00.0::Hero,P[1]@hero,,,Hero,P[1]@hero,Fall,Pn.Fall,Falling,,12.5,25.5\n";

					GameEvent fall = Parser.Parse(new MemoryStream(Encoding.UTF8.GetBytes(line))).Events.Single();

					Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 0), fall.Timestamp);
					Assert.Equal(12.5m, fall.Magnitude.Magnitude);
					Assert.Equal(25.5m, fall.Magnitude.BaseMagnitude);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = machineCulture;
			}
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
				// There is one report per line: six lines, ending at 100.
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
