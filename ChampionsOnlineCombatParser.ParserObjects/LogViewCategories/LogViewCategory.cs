/*
 * Report column: Name heads it, DataType gives the column type, and Query computes each cell from
 * the log and the row object.
 */
using System;

namespace ChampionsOnlineCombatParser.ParserObjects.LogViewCategories
{
    public class LogViewCategory<TInput>
    {
        public string Name { get; set; }
        public Type DataType { get; set; }
        public Func<CombatLog, TInput, object> Query { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
