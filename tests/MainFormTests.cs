/*
 * Opens the sample log through the real form and waits for parsing to finish. It then checks the
 * progress, the entity rows and the picker times, and that each change of target or time rebuilds
 * the defense summary.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChampionsOnlineCombatParser;
using Xunit;

namespace Tests
{
	public class MainFormTests
	{
		private static T find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		private static string[] typeCounts(DataGridView grid)
		{
			// Reduces each summary row to a "Type xCount" string so that whole grids compare in
			// one assertion.
			return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(row => row["Type"] + " x" + row["Count"]).ToArray();
		}

		[Fact]
		public void OpenedLogFillsTheEntityTableAndTheDefenseSummaryFollowsTargetAndTimes()
		{
			string fileName = Path.GetTempFileName();
			try
			{
				File.WriteAllText(fileName, SampleLog.Text);
				using (MainForm form = new MainForm())
				{
					form.Show();
					DataGridView entityGrid = find<DataGridView>(form, "entityGrid");
					form.OpenLog(fileName);
					DateTime giveUp = DateTime.Now.AddSeconds(20);
					// The completion handler is posted through the message loop, so it must be
					// pumped. The entity grid's source is set in that handler, and 20 seconds caps
					// the wait.
					while (entityGrid.DataSource == null && DateTime.Now < giveUp)
					{
						Application.DoEvents();
					}

					Assert.Equal(100, find<ProgressBar>(form, "progressBar").Value);
					Assert.Equal(new[] { "Thug", "!Unknown!", "Hero" }, ((DataTable)entityGrid.DataSource).Rows.Cast<DataRow>().Select(row => row["Name"]));
					ComboBox targets = find<ComboBox>(form, "targetComboBox");
					DateTimePicker from = find<DateTimePicker>(form, "fromPicker");
					DateTimePicker to = find<DateTimePicker>(form, "toPicker");
					// The pickers take the first and last event times.
					Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 0), from.Value);
					Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 3), to.Value);

					DataGridView defenseGrid = find<DataGridView>(form, "defenseGrid");
					// Index 2 is the hero, the third entity in first-appearance order.
					targets.SelectedIndex = 2;
					// Over the whole range, the two single-flag Critical claws at 00.0 and 02.5
					// share a row.
					Assert.Equal(new[] { "Heal x1", "Slashing (Critical) x2", "Slashing (Dodge, Critical) x2" }, typeCounts(defenseGrid));
					from.Value = new DateTime(2026, 12, 13, 10, 0, 1);
					// Moving the start to 01 drops the 00.0 claw.
					Assert.Equal(new[] { "Heal x1", "Slashing (Critical) x1", "Slashing (Dodge, Critical) x2" }, typeCounts(defenseGrid));
					to.Value = new DateTime(2026, 12, 13, 10, 0, 2);
					// An end of 02 removes the 02.5 claw and the 03.0 heal but keeps the claw at
					// exactly 02.0, so the end is inclusive.
					Assert.Equal(new[] { "Slashing (Dodge, Critical) x2" }, typeCounts(defenseGrid));
				}
			}
			finally
			{
				File.Delete(fileName);
			}
		}
	}
}
