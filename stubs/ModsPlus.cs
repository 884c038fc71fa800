// Stand-in for ModsPlus, which cannot be had here: SimpleCard, a CustomCard that is described by
// one CardDetails.
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
    public abstract class SimpleCard : CustomCard
    {
        public abstract CardDetails Details { get; }

        protected override string GetTitle() => Details.Title;
        protected override string GetDescription() => Details.Description;
        protected override CardInfo.Rarity GetRarity() => Details.Rarity;
        protected override CardThemeColor.CardThemeColorType GetTheme() => Details.Theme;
        protected override CardInfoStat[] GetStats() => Details.Stats;
        protected override GameObject GetCardArt() => Details.Art;

        public class CardDetails
        {
            public string Title;
            public string Description;
            public string ModName;
            public CardInfo.Rarity Rarity;
            public CardThemeColor.CardThemeColorType Theme;
            public GameObject Art;
            public CardInfoStat[] Stats;
        }
    }
}
