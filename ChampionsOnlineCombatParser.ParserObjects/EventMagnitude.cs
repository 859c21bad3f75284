/*
 * Stores an event's applied and base magnitude and derives how much of the base was mitigated.
 */
namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class EventMagnitude
    {
        public decimal Magnitude { get; set; }
        public decimal BaseMagnitude { get; set; }
        public decimal MitigationAmount
        {
            get
            {
                return BaseMagnitude - Magnitude;
            }
        }

        /// <summary>
        /// Percent of the base that was removed: base 200 and magnitude 150 give an amount of 50
        /// and a percent of 25. A zero base returns 0 instead of dividing by zero.
        /// </summary>
        public decimal MitigationPercent
        {
            get
            {
                if (BaseMagnitude == 0)
                {
                    return 0;
                }
                return MitigationAmount / BaseMagnitude * 100;
            }
        }

        public override string ToString()
        {
            return Magnitude.ToString();
        }
    }
}
