/*
 * Collects the parsed entities and events of one log and answers queries over them. TrackEntity
 * keeps one entity per internal name. AddEvent appends each event and records its name pair
 * through TrackEventName. The category queries and LogView read Events and Entities afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class CombatLog
    {
        /// <summary>
        /// TrackEntity substitutes this for a null or empty name, so all unnamed entities share one
        /// entry.
        /// </summary>
        private const string UNKNOWN_NAME = "!Unknown!";
        public IDictionary<string, GameEntity> Entities { get { return entities; } }
        public IList<GameEvent> Events { get { return events; } }
        public IDictionary<string, string> EventNames { get { return _eventNames; } }
        private IDictionary<string, GameEntity> entities = new Dictionary<string, GameEntity>();
        private IList<GameEvent> events = new List<GameEvent>();
        private IDictionary<string, string> _eventNames = new Dictionary<string, string>();

        /// <summary>
        /// Entities are returned as the dictionary's value collection. For any T other than
        /// GameEntity or GameEvent the method throws.
        /// </summary>
        public ICollection<T> GetObjectsByType<T>()
        {
            if (typeof(T) == typeof(GameEntity))
            {
                return (ICollection<T>)Entities.Values;
            }
            else if (typeof(T) == typeof(GameEvent))
            {
                return (ICollection<T>)Events;
            }
            throw new NotImplementedException();
        }

        public IEnumerable<string> GetTypesQuery()
        {
            return Events.Select(gameEvent => gameEvent.Type).Distinct();
        }

        /// <summary>
        /// Distinct uses GameEventTypeWithFlags equality, so events with the same type and the same
        /// flags in any order collapse into one entry.
        /// </summary>
        public IEnumerable<GameEventTypeWithFlags> GetTypesWithFlagsQuery()
        {
            return Events.Select(gameEvent => new GameEventTypeWithFlags
                                                        {
                                                            Type = gameEvent.Type,
                                                            Flags = gameEvent.Flags
                                                        }).Distinct();
        }

        /// <summary>
        /// Returns the single entity for an internal name, keeping the first display name seen and
        /// ignoring later ones. For example, TrackEntity("", "x") and then TrackEntity(null, "y")
        /// both return the entity keyed !Unknown!, whose display name is x.
        /// </summary>
        public GameEntity TrackEntity(string internalName, string displayName)
        {
            internalName = (string.IsNullOrEmpty(internalName)) ? UNKNOWN_NAME : internalName;
            displayName = (string.IsNullOrEmpty(displayName)) ? UNKNOWN_NAME : displayName;
            if (!entities.Keys.Contains(internalName))
            {
                entities.Add(internalName, new GameEntity(internalName, displayName));
            }
            return entities[internalName];
        }

        /// <summary>
        /// Keeps the first display name, unless it equals the internal name and a different one
        /// arrives. For example, ("A","A") then ("A","B") stores B, but a later ("A","C") leaves B.
        /// </summary>
        public void TrackEventName(string internalName, string displayName)
        {
            if (!_eventNames.Keys.Contains(internalName))
            {
                _eventNames.Add(internalName, displayName);
            }
            else
            {
                if (_eventNames[internalName] == internalName && displayName != internalName)
                {
                    _eventNames[internalName] = displayName;
                }
            }
        }

        public void AddEvent(GameEvent eventToAdd)
        {
            events.Add(eventToAdd);
            TrackEventName(eventToAdd.InternalName, eventToAdd.DisplayName);
        }
    }
}
