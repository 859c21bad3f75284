/*
 * Summarizes the events aimed at one entity within a time window as a table, with one row per
 * event type and flag set that the log reports, giving a count and the mean of four magnitude
 * values. Each type comes from the log's type query, sorted by Type, and is matched against every
 * event in the log, so the work grows with the number of types times the number of events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ChampionsOnlineCombatParser.ParserObjects;

namespace ChampionsOnlineCombatParser
{
    public class DefenseSummary
    {
        public static DataTable GenerateDefenseSummary(CombatLog log, GameEntity targetEntity, DateTime startDate, DateTime endDate)
        {
            DataTable summaryTable = new DataTable();
            summaryTable.Columns.Add("Type");
            summaryTable.Columns.Add(new DataColumn("Count", typeof(int)));
            summaryTable.Columns.Add(new DataColumn("Avg Mag", typeof(decimal)));
            summaryTable.Columns.Add(new DataColumn("Avg Base Mag", typeof(decimal)));
            summaryTable.Columns.Add(new DataColumn("Avg Mit", typeof(decimal)));
            summaryTable.Columns.Add(new DataColumn("Avg Mit %", typeof(decimal)));

            List<GameEventTypeWithFlags> orderedTypes = log.GetTypesWithFlagsQuery().OrderBy(t => t.Type).ToList();
            foreach (var eventType in orderedTypes)
            {
                // Flags match as sets: both Except calls must come back empty, so an event with
                // {A,B} matches a type with {B,A}, while an event with {A} misses a type with
                // {A,B} because B is left over. The time bounds are inclusive. The query is
                // deferred, so it runs again for the count and for each average.
                IEnumerable<GameEvent> eventsForType =
                    from gameEvent in log.Events
                    where
                        gameEvent.Type == eventType.Type &&
                        targetEntity.Equals(gameEvent.Target) &&
                        gameEvent.Flags.Except(eventType.Flags).Any() == false &&
                        eventType.Flags.Except(gameEvent.Flags).Any() == false &&
                        gameEvent.Timestamp >= startDate && gameEvent.Timestamp <= endDate
                    select gameEvent;
                int eventTypeCount = eventsForType.Count();
                if (eventTypeCount > 0)
                {
                    DataRow newRow = summaryTable.NewRow();
                    newRow["Type"] = eventType.ToString();
                    newRow["Count"] = eventTypeCount;
                    newRow["Avg Mag"] = eventsForType.Average(gameEvent => gameEvent.Magnitude.Magnitude);
                    newRow["Avg Base Mag"] = eventsForType.Average(gameEvent => gameEvent.Magnitude.BaseMagnitude);
                    newRow["Avg Mit"] = eventsForType.Average(gameEvent => gameEvent.Magnitude.MitigationAmount);
                    newRow["Avg Mit %"] = eventsForType.Average(gameEvent => gameEvent.Magnitude.MitigationPercent);
                    summaryTable.Rows.Add(newRow);
                }
            }
            return summaryTable;
        }
    }
}
