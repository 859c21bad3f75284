/*
 * Drives the category dialog through its own Shown event. Once the dialog is visible, Kills is
 * checked and selected, and OK or Cancel is clicked, which ends the modal ShowDialog call. OK must
 * return the starting categories plus Kills. Cancel must return the very list passed in,
 * unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ChampionsOnlineCombatParser;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParserObjects.LogViewCategories;
using Xunit;

namespace Tests
{
	public class LogViewDialogTests
	{
		private static readonly LogViewCategory<GameEntity> deaths = LogViewCategoryCatalog.EntitySummaryCategories["Deaths"];
		private static readonly LogViewCategory<GameEntity> kills = LogViewCategoryCatalog.EntitySummaryCategories["Kills"];

		/// <summary>
		/// Shows the dialog, checks and selects Kills as a click does, then presses the named button.
		/// </summary>
		private static DialogResult checkKillsThenPress(LogViewDialog<GameEntity> dialog, string buttonName)
		{
			// A handler subscribed before ShowDialog runs inside its modal loop, which is how the
			// test reaches the controls while the dialog is up.
			dialog.Shown += (sender, e) =>
			{
				// Find searches nested controls by name, and indexing [0] throws if no control has
				// that name.
				CheckedListBox list = (CheckedListBox)dialog.Controls.Find("categoryListBox", true)[0];
				int index = list.Items.IndexOf(kills);
				list.SetItemChecked(index, true);
				list.SelectedIndex = index;
				((Button)dialog.Controls.Find(buttonName, true)[0]).PerformClick();
			};
			return dialog.ShowDialog();
		}

		[Fact]
		public void OkKeepsTheCheckedCategories()
		{
			LogViewDialog<GameEntity> dialog = new LogViewDialog<GameEntity>(new List<LogViewCategory<GameEntity>> { deaths });

			Assert.Equal(DialogResult.OK, checkKillsThenPress(dialog, "CategoryOkButton"));
			Assert.Equal(new[] { deaths, kills }, dialog.Categories);
		}

		[Fact]
		public void CancelKeepsTheInitialList()
		{
			List<LogViewCategory<GameEntity>> initial = new List<LogViewCategory<GameEntity>> { deaths };
			LogViewDialog<GameEntity> dialog = new LogViewDialog<GameEntity>(initial);

			Assert.Equal(DialogResult.Cancel, checkKillsThenPress(dialog, "CategoryCancelButton"));
			// Same rather than Equal: Cancel hands back the caller's own list instance, and
			// checking Kills must not have added to it.
			Assert.Same(initial, dialog.Categories);
			Assert.Equal(new[] { deaths }, initial);
		}
	}
}
