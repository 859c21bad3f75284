/*
 * Checks three rules. Type-and-flag keys treat flags as a multiset. Mitigation percent avoids
 * dividing by a zero base. An event name equal to its internal name is replaced only by the first
 * real name.
 */
using System.Collections.Generic;
using ChampionsOnlineCombatParser.ParserObjects;
using Xunit;

namespace Tests
{
	public class RuleTests
	{
		private static GameEventTypeWithFlags typeWithFlags(string type, params string[] flags)
		{
			return new GameEventTypeWithFlags { Type = type, Flags = new List<string>(flags) };
		}

		[Fact]
		public void TypeWithFlagsIgnoresFlagOrderButNotFlagCounts()
		{
			GameEventTypeWithFlags critDodge = typeWithFlags("Slashing", "Critical", "Dodge");
			GameEventTypeWithFlags dodgeCrit = typeWithFlags("Slashing", "Dodge", "Critical");

			// The cast makes the call use the object overload of Equals.
			Assert.True(critDodge.Equals((object)dodgeCrit));
			Assert.Equal(critDodge.GetHashCode(), dodgeCrit.GetHashCode());
			Assert.False(critDodge.Equals(typeWithFlags("Slashing", "Critical")));
			// A duplicate Dodge makes the keys differ, so flag counts matter, not just membership.
			Assert.False(critDodge.Equals(typeWithFlags("Slashing", "Critical", "Dodge", "Dodge")));
			Assert.False(critDodge.Equals(typeWithFlags("Crushing", "Critical", "Dodge")));
			// An object of another type compares unequal rather than throwing.
			Assert.False(critDodge.Equals("Slashing"));
		}

		[Fact]
		public void MitigationPercentIsZeroWithoutBase()
		{
			// (200 - 150) / 200 = 25%.
			Assert.Equal(25m, new EventMagnitude { Magnitude = 150, BaseMagnitude = 200 }.MitigationPercent);
			Assert.Equal(0m, new EventMagnitude { Magnitude = 150, BaseMagnitude = 0 }.MitigationPercent);
		}

		[Fact]
		public void EventNameEqualToInternalNameIsReplacedOnce()
		{
			CombatLog log = new CombatLog();
			// "Pn.Claw" is first stored as itself, then replaced by "Claw". The later "Rake" is
			// ignored.
			log.TrackEventName("Pn.Claw", "Pn.Claw");
			log.TrackEventName("Pn.Claw", "Claw");
			log.TrackEventName("Pn.Claw", "Rake");
			log.TrackEventName("Pn.Heal", "Heal");
			// Once "Heal" is stored, a later name equal to the internal name does not overwrite
			// it.
			log.TrackEventName("Pn.Heal", "Pn.Heal");

			Assert.Equal("Claw", log.EventNames["Pn.Claw"]);
			Assert.Equal("Heal", log.EventNames["Pn.Heal"]);
		}
	}
}
