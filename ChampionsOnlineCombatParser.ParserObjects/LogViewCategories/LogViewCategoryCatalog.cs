/*
 * Supplies the built-in report columns for entity views, built once on first access and shared
 * statically. GetCategoriesForType hands this dictionary to callers when T is GameEntity. Each
 * query scans the whole event list on every call, so a view costs rows times columns times events.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ChampionsOnlineCombatParser.ParserObjects.LogViewCategories
{
    public class LogViewCategoryCatalog
    {
        /// <summary>
        /// Null until EntitySummaryCategories is first read.
        /// </summary>
        private static IDictionary<string, LogViewCategory<GameEntity>> _entitySummaryCategories;
        public static IDictionary<string, LogViewCategory<GameEntity>> EntitySummaryCategories
        {
            get
            {
                if (_entitySummaryCategories == null)
                {
                    _entitySummaryCategories = loadEntitySummaryCategories();
                }
                return _entitySummaryCategories;
            }
        }

        /// <summary>
        /// The cast is valid because T is GameEntity at that point. Any other type throws.
        /// </summary>
        public static IDictionary<string, LogViewCategory<T>> GetCategoriesForType<T>() where T : BaseLogObject
        {
            if (typeof(T) == typeof(GameEntity))
            {
                return (IDictionary<string, LogViewCategory<T>>)EntitySummaryCategories;
            }

            throw new NotImplementedException();
        }

        private static IDictionary<string, LogViewCategory<GameEntity>> loadEntitySummaryCategories()
        {
            // Damage columns sum positive magnitudes and healing columns sum negative ones, so
            // healing totals come out negative and zero magnitudes count for neither. Dealt, Done
            // and Kills match the event's Owner, while Taken, Received and Deaths match its
            // Target. For an owner with magnitudes 100, -40 and 25, Damage Dealt is 125 and
            // Healing Done is -40. Deaths and Kills count events flagged Kill. Entity matching
            // uses ==, which compares references here.
            return new Dictionary<string, LogViewCategory<GameEntity>>
            {
                { "Damage Dealt", new LogViewCategory<GameEntity>{ Name = "Damage Dealt", DataType = typeof(decimal), Query =  (log, ent) => 
                    log.Events.Where(gameEvent => gameEvent.Owner == ent && gameEvent.Magnitude.Magnitude > 0)
                        .Select(gameEvent => gameEvent.Magnitude.Magnitude).Sum() } },
                { "Damage Taken", new LogViewCategory<GameEntity>{ Name = "Damage Taken", DataType = typeof(decimal), Query =  (log, ent) => 
                    log.Events.Where(gameEvent => gameEvent.Target == ent && gameEvent.Magnitude.Magnitude > 0)
                        .Select(gameEvent => gameEvent.Magnitude.Magnitude).Sum() } },
                { "Healing Done", new LogViewCategory<GameEntity>{ Name = "Healing Done", DataType = typeof(decimal), Query =  (log, ent) => 
                    log.Events.Where(gameEvent => gameEvent.Owner == ent && gameEvent.Magnitude.Magnitude < 0)
                        .Select(gameEvent => gameEvent.Magnitude.Magnitude).Sum() } },
                { "Healing Received", new LogViewCategory<GameEntity>{ Name = "Healing Received", DataType = typeof(decimal), Query =  (log, ent) => 
                    log.Events.Where(gameEvent => gameEvent.Target == ent && gameEvent.Magnitude.Magnitude < 0)
                        .Select(gameEvent => gameEvent.Magnitude.Magnitude).Sum() } },
                { "Deaths", new LogViewCategory<GameEntity>{ Name = "Deaths", DataType = typeof(decimal), Query =  (log, ent) => 
                    log.Events.Where(gameEvent => gameEvent.Target == ent && gameEvent.Flags.Contains("Kill")).Count() } },
                { "Kills", new LogViewCategory<GameEntity>{ Name = "Kills", DataType = typeof(decimal), Query =  (log, ent) => 
                    log.Events.Where(gameEvent => gameEvent.Owner == ent && gameEvent.Flags.Contains("Kill")).Count() } }
            };
        }
    }
}
