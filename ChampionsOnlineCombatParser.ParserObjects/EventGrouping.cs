/*
 * Plain holder pairing a start and end time with a list of events.
 */
using System;
using System.Collections.Generic;

namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class EventGrouping
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public IList<GameEvent> Events { get; set; }
    }
}
