/*
 * Builds custom cards and keeps a map from card type to CardInfo so that other code can fetch the
 * built CardInfo of a card class. RegisterCard stores each result from BuildCard's callback and,
 * when hidden is true, also adds the card to ModdingUtils' hidden cards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using ModdingUtils;
namespace RalvaRen
{
    public static class CardRegistry
    {
        public static void RegisterCard<T>(bool hidden = false) where T : CustomCard
        {
            CustomCard.BuildCard<T>(c =>
            {
                StoreCard<T>(c);
                if (!hidden) return;
                global::ModdingUtils.Utils.Cards.instance.AddHiddenCard(c);
                });
        }

        private static void StoreCard<T>(CardInfo card) where T : CustomCard
        {
            storedCardInfo.Add(typeof(T), card);
        }

        public static CardInfo GetCard<T>() where T : CustomCard
        {
            // Returns null for a type that was never registered or whose build callback has not
            // run yet.
            return storedCardInfo.TryGetValue(typeof(T), out CardInfo cardInfo) ? cardInfo : null;
        }
        public static CardInfo GetCard(Type type)
        {
            return storedCardInfo.TryGetValue(type, out CardInfo cardInfo) ? cardInfo : null;
        }

        private static Dictionary<Type, CardInfo> storedCardInfo = new Dictionary<Type, CardInfo>();
    }
}
