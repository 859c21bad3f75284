/*
 * An entity's identity is its internal name: Equals and GetHashCode use only InternalName,
 * matching how CombatLog keys its dictionary.
 */
using System;

namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class GameEntity : BaseLogObject
    {
        public GameEntity()
        {

        }
        public GameEntity(string internalName, string displayName)
        {
            InternalName = internalName;
            DisplayName = displayName;
        }

        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// The == operator is not overloaded, so code that compares entities with == compares
        /// references and does not reach this method.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is GameEntity && ((GameEntity)obj).InternalName.Equals(InternalName);
        }

        public override int GetHashCode()
        {
            return InternalName.GetHashCode();
        }
    }
}
