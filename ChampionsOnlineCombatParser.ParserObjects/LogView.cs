/*
 * Turns a CombatLog into a DataTable for binding. The table has a Name column, then one column per
 * category, and one row per object passed in. Each cell comes from calling the category's Query
 * with the log and that row's object, so Log and Categories must be set before GetViewForBinding.
 */
using System.Collections.Generic;
using System.Data;

namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class LogView<T> where T : BaseLogObject
    {
        private IList<LogViewCategories.LogViewCategory<T>> _categories;
        public IList<LogViewCategories.LogViewCategory<T>> Categories
        {
            get
            {
                // Created on first read, so callers can add categories without assigning a list
                // first.
                if (_categories == null)
                {
                    _categories = new List<LogViewCategories.LogViewCategory<T>>();
                }
                return _categories;
            }
            set
            {
                _categories = value;
            }
        }

        public CombatLog Log { get; set; }

        private const string nameColumnName = "Name";

        public LogView()
        {

        }
        public LogView(CombatLog newLog)
        {
            Log = newLog;
            Categories = new List<LogViewCategories.LogViewCategory<T>>();
        }

        public DataTable GetViewForBinding(ICollection<T> objectFilterList)
        {
            DataTable output = new DataTable();

            // Without a log, the returned table has no columns and no rows.
            if (Log == null)
            {
                return output;
            }

            output.Columns.Add(nameColumnName);

            foreach (var cat in Categories)
            {
                // DataTable rejects duplicate column names, so category names must be unique and
                // must not equal Name.
                output.Columns.Add(new DataColumn(cat.Name, cat.DataType));
            }

            DataRow thisRow;
            foreach (var report in objectFilterList)
            {
                thisRow = output.NewRow();

                thisRow[nameColumnName] = report.DisplayName;

                foreach (var cat in Categories)
                {
                    thisRow[cat.Name] = cat.Query(Log, report);
                }

                output.Rows.Add(thisRow);
            }

            return output;
        }
    }
}
