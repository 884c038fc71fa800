// Stand-in for UnboundLib, the modding library the cards are built with, which cannot be had
// here: CustomCard and its BuildCard.
using System;
using UnityEngine;

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        /// <summary>
        /// Builds the card of type T on a new card object carrying the game's card components, fills
        /// its CardInfo from the card, then hands the CardInfo to callback.
        /// </summary>
        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            GameObject cardObject = new GameObject(typeof(T).Name);
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            cardObject.AddComponent<Gun>();
            cardObject.AddComponent<ApplyCardStats>();
            cardObject.AddComponent<CharacterStatModifiers>();
            cardObject.AddComponent<Block>();
            T card = cardObject.AddComponent<T>();
            cardInfo.cardName = card.GetTitle();
            cardInfo.cardDescription = card.GetDescription();
            cardInfo.rarity = card.GetRarity();
            cardInfo.colorTheme = card.GetTheme();
            cardInfo.cardStats = card.GetStats();
            cardInfo.cardArt = card.GetCardArt();
            callback(cardInfo);
        }

        private void Awake()
        {
            SetupCard(gameObject.GetComponent<CardInfo>(), gameObject.GetComponent<Gun>(), gameObject.GetComponent<ApplyCardStats>(), gameObject.GetComponent<CharacterStatModifiers>(), gameObject.GetComponent<Block>());
        }

        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
        }

        protected abstract string GetTitle();
        protected abstract string GetDescription();
        protected abstract CardInfo.Rarity GetRarity();
        protected abstract CardThemeColor.CardThemeColorType GetTheme();
        protected abstract CardInfoStat[] GetStats();
        protected abstract GameObject GetCardArt();
    }
}
