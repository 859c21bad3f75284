/*
 * One parsed log event with its timestamp, owner, source and target, type, flags and magnitude.
 */
using System;
using System.Collections.Generic;

namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class GameEvent : BaseLogObject
    {
        public DateTime Timestamp { get; set; }
        public GameEntity Owner { get; set; }
        public GameEntity Source { get; set; }
        public GameEntity Target { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Created with the event and only filled in place, since no setter replaces them.
        /// </summary>
        private List<string> _flags = new List<string>();
        public IList<string> Flags { get { return _flags; } }
        private EventMagnitude _magnitude = new EventMagnitude();
        public EventMagnitude Magnitude { get { return _magnitude; } }
    }
}
