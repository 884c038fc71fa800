/*
 * Checks what loading the RalvaRen plugin leaves in CardRegistry: each of the twelve card types is
 * found under its title and carries a value its SetupCard wrote, a type never built gives null, a
 * hidden card lands in ModdingUtils' hidden list and is still found, and registering one type
 * twice throws ArgumentException. The card tests read the shared Plugin field, whose initializer
 * loads the plugin once. The other tests register their own nested card types, so none depends on
 * another having run first.
 */
using System;
using System.Collections.Generic;
using ModsPlus;
using RalvaRen;
using UnityEngine;
using Xunit;

// CardRegistry is static: the tests share it, so they do not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalvaRen.Tests
{
    public class CardRegistryTests
    {
        // The plugin, loaded once per test run as the host loads it.
        private static readonly RalvaRenPlugin Plugin = new GameObject("RalvaRen").AddComponent<RalvaRenPlugin>();

        [Fact]
        public void LoadingThePluginRegistersTheTwelveCards()
        {
            // Reading Plugin makes its static initializer run, so the plugin's Awake has
            // registered the cards before GetCard is called.
            Assert.NotNull(Plugin);
            var titles = new Dictionary<Type, string>
            {
                [typeof(PrivinoGun)] = "Privino Gun",
                [typeof(PrivinoBullet)] = "Privino Bullet",
                [typeof(EMERGENCYFROGSITUATION)] = "EMERGENCY FROG SITUATION",
                [typeof(Nerd)] = "Nerd",
                [typeof(Basketball)] = "Basketball",
                [typeof(nuhuh)] = "nuh uh",
                [typeof(thinkingemoji)] = "thinking emoji",
                [typeof(Owlemoji)] = "Owl emoji",
                [typeof(Yawnemoji)] = "Yawn emoji",
                [typeof(Happyemoji)] = "Happy emoji",
                [typeof(cryemoji)] = "cry emoji",
                [typeof(dissapointed)] = "dissapointed",
            };
            foreach (var card in titles)
            {
                // The null-conditional turns a missing card into a failed comparison with null
                // rather than a NullReferenceException.
                Assert.Equal(card.Value, CardRegistry.GetCard(card.Key)?.cardName);
            }
        }

        // A row a card: a value its SetupCard writes on the Gun, CharacterStatModifiers or Block of
        // the card that loading the plugin built.
        [Theory]
        [InlineData(typeof(PrivinoGun), "reflects", 100f)]
        [InlineData(typeof(PrivinoBullet), "projectileSpeed", 50f)]
        [InlineData(typeof(EMERGENCYFROGSITUATION), "health", 11f)]
        [InlineData(typeof(Nerd), "reloadTime", 0.9f)]
        [InlineData(typeof(Basketball), "cdMultiplier", 0f)]
        [InlineData(typeof(nuhuh), "attackSpeed", 2f)]
        [InlineData(typeof(thinkingemoji), "ammo", -10f)]
        [InlineData(typeof(Owlemoji), "bursts", 3f)]
        [InlineData(typeof(Yawnemoji), "reloadTime", 100f)]
        [InlineData(typeof(Happyemoji), "damage", 1.1f)]
        [InlineData(typeof(cryemoji), "health", 1.5f)]
        [InlineData(typeof(dissapointed), "ammo", -3f)]
        public void EachCardCarriesTheValuesItsSetupWrites(Type cardType, string field, float value)
        {
            Assert.NotNull(Plugin);
            GameObject card = CardRegistry.GetCard(cardType).gameObject;
            MonoBehaviour[] components = { card.GetComponent<Gun>(), card.GetComponent<CharacterStatModifiers>(), card.GetComponent<Block>() };
            // Gun, CharacterStatModifiers and Block share no field name, so the first one with a
            // public field of that name is the right one; a name none of them has leaves component
            // null, and the next line throws.
            MonoBehaviour component = Array.Find(components, c => c.GetType().GetField(field) != null);

            // Convert.ToSingle lets int fields such as ammo and bursts match the float in the row:
            // an ammo of -10 comes back as a boxed int and becomes -10f.
            Assert.Equal(value, Convert.ToSingle(component.GetType().GetField(field).GetValue(component)));
        }

        [Fact]
        public void GetCardOfACardNeverBuiltIsNull()
        {
            Assert.Null(CardRegistry.GetCard<NeverBuiltCard>());
            // NeverBuiltCard is registered nowhere, so both the generic lookup and the Type lookup
            // must miss.
            Assert.Null(CardRegistry.GetCard(typeof(NeverBuiltCard)));
        }

        [Fact]
        public void AHiddenCardIsInTheHiddenListAndStillFound()
        {
            CardRegistry.RegisterCard<HiddenCard>(hidden: true);

            Assert.Contains(CardRegistry.GetCard<HiddenCard>(), ModdingUtils.Utils.Cards.instance.hiddenCards);
        }

        [Fact]
        public void RegisteringOneTypeTwiceThrows()
        {
            CardRegistry.RegisterCard<TwiceCard>();

            // The registration above succeeded, so this one fails because the type is already
            // held.
            Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<TwiceCard>());
        }

        public class NeverBuiltCard : TestCard { }
        public class HiddenCard : TestCard { }
        public class TwiceCard : TestCard { }

        /// <summary>
        /// Details returns a new blank CardDetails on each call, so BuildCard gets null title,
        /// description, stats and art, rarity Common and theme DestructiveRed.
        /// </summary>
        public abstract class TestCard : SimpleCard
        {
            public override CardDetails Details => new CardDetails();
        }
    }
}
