/*
 * Name pair shared by entities and events: an internal key plus a display label.
 */
namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class BaseLogObject
    {
        public string DisplayName { get; set; }
        public string InternalName { get; set; }
    }
}
