/*
 * Key made of an event type plus its flags, used to group events. Two instances are equal when
 * their types match and their flags hold the same strings regardless of order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ChampionsOnlineCombatParser.ParserObjects
{
    public class GameEventTypeWithFlags : IEquatable<GameEventTypeWithFlags>
    {
        public string Type { get; set; }

        public IList<string> Flags { get; set; }

        public override bool Equals(object obj)
        {
            if (!(obj is GameEventTypeWithFlags))
            {
                return false;
            }
            return Equals(obj as GameEventTypeWithFlags);
        }
        public override int GetHashCode()
        {
            // XOR makes the hash independent of flag order, so equal instances hash equally.
            // Duplicate flags cancel out, so [A, A] hashes like [].
            int output = Type.GetHashCode();
            foreach (string flag in Flags)
            {
                output ^= flag.GetHashCode();
            }

            return output;
        }

        public override string ToString()
        {
            if (Flags.Count == 0)
            {
                return Type;
            }
            // Flags are listed in stored order, e.g. Hit (Critical, Kill).
            return Type + " (" + string.Join(", ", Flags.ToArray()) + ")";
        }

        public bool Equals(GameEventTypeWithFlags other)
        {
            if (!Type.Equals(other.Type))
            {
                return false;
            }
            return Flags.OrderBy(str => str).SequenceEqual(other.Flags.OrderBy(str => str));
        }
    }
}
