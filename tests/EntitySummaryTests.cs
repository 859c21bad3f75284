/*
 * Checks the entity table a log view builds. It has a Name column, then one column per chosen
 * category in the chosen order, and it is empty when the view has no log.
 */
using System.Data;
using System.Linq;
using ChampionsOnlineCombatParser.ParserObjects;
using ChampionsOnlineCombatParser.ParserObjects.LogViewCategories;
using Xunit;

namespace Tests
{
	public class EntitySummaryTests
	{
		[Fact]
		public void ViewHasNameThenOneColumnPerCategoryWithSums()
		{
			CombatLog log = SampleLog.Parse();
			LogView<GameEntity> view = new LogView<GameEntity>(log);
			// Reversing the catalog order shows that the columns follow the chosen list, not the
			// catalog.
			view.Categories = LogViewCategoryCatalog.GetCategoriesForType<GameEntity>().Values.Reverse().ToList();

			DataTable table = view.GetViewForBinding(log.GetObjectsByType<GameEntity>());

			Assert.Equal(new[] { "Name", "Kills", "Deaths", "Healing Received", "Healing Done", "Damage Taken", "Damage Dealt" },
				table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
			// The thug's four claws sum to 10+30+50+40 = 130 dealt. The hero's Kill-flagged punch
			// gives the thug 20 taken and one death.
			Assert.Equal(new object[] { "Thug", 0m, 1m, 0m, 0m, 20m, 130m }, table.Rows[0].ItemArray);
			Assert.Equal(new object[] { "!Unknown!", 0m, 0m, 0m, 0m, 0m, 0m }, table.Rows[1].ItemArray);
			// The hero's -40 self-heal counts as healing both done and received.
			Assert.Equal(new object[] { "Hero", 1m, 0m, -40m, -40m, 130m, 20m }, table.Rows[2].ItemArray);
		}

		[Fact]
		public void ViewWithoutLogIsEmpty()
		{
			LogView<GameEntity> view = new LogView<GameEntity>();
			view.Categories.Add(LogViewCategoryCatalog.EntitySummaryCategories["Kills"]);

			DataTable table = view.GetViewForBinding(SampleLog.Parse().GetObjectsByType<GameEntity>());

			// Without a log, even a chosen category yields no column.
			Assert.Empty(table.Columns);
			Assert.Empty(table.Rows);
		}
	}
}
