/*
 * Checks the hero's defense summary between 10:00:01 and 10:00:03: its six columns, and one row
 * per combination of type and flag set.
 */
using System;
using System.Data;
using System.Linq;
using ChampionsOnlineCombatParser;
using ChampionsOnlineCombatParser.ParserObjects;
using Xunit;

namespace Tests
{
	public class DefenseSummaryTests
	{
		[Fact]
		public void OneRowPerTypeAndFlagSetForTargetWithinRange()
		{
			CombatLog log = SampleLog.Parse();

			DataTable table = DefenseSummary.GenerateDefenseSummary(log, log.Entities["P[1]@hero"],
				new DateTime(2026, 12, 13, 10, 0, 1), new DateTime(2026, 12, 13, 10, 0, 3));

			Assert.Equal(new[] { "Type", "Count", "Avg Mag", "Avg Base Mag", "Avg Mit", "Avg Mit %" },
				table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
			Assert.Equal(3, table.Rows.Count);
			// The self-heal of -40 against a base of -40 mitigates nothing.
			Assert.Equal(new object[] { "Heal", 1, -40m, -40m, 0m, 0m }, table.Rows[0].ItemArray);
			// Only the 02.5 claw falls in range, mitigating 40 of 80, which is 50%. The 00.0 claw
			// is before the start.
			Assert.Equal(new object[] { "Slashing (Critical)", 1, 40m, 80m, 40m, 50m }, table.Rows[1].ItemArray);
			// The 01.0 and 02.0 claws share a row even though their flags are in reverse order.
			// The second claw's zero base was read as its magnitude, 50. So bases average
			// (60+50)/2 = 55, mitigations (30+0)/2 = 15, and percents (50+0)/2 = 25.
			Assert.Equal(new object[] { "Slashing (Dodge, Critical)", 2, 40m, 55m, 15m, 25m }, table.Rows[2].ItemArray);
		}
	}
}
