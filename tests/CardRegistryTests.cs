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
                Assert.Equal(card.Value, CardRegistry.GetCard(card.Key)?.cardName);
            }
        }

        [Fact]
        public void GetCardOfACardNeverBuiltIsNull()
        {
            Assert.Null(CardRegistry.GetCard<NeverBuiltCard>());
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

            Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<TwiceCard>());
        }

        public class NeverBuiltCard : TestCard { }
        public class HiddenCard : TestCard { }
        public class TwiceCard : TestCard { }

        public abstract class TestCard : SimpleCard
        {
            public override CardDetails Details => new CardDetails();
        }
    }
}
