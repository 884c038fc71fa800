/*
 * Defines a Trinket card that raises damage alone. Details shows one "+10%" damage line, and
 * SetupCard writes 1.10 to gun.damage through a keyed setter table, invoking only its damage
 * entry.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class Happyemoji : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // A fresh CardDetails object, art lookup included, is created on each read of
                // Details.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "Happy emoji";
                cardDetails.Description = "hes so happy";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Trinket");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.TechWhite;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://cdn.pixabay.com/photo/2020/12/27/20/25/smile-5865209_1280.png");
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Damage",
                        amount = "+10%",
                        simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // The other nine setters are built but never called, so health, reload, ammo and the
            // remaining fields keep the values they had.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            // The cast to int truncates toward zero before ammo is assigned.
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            // 1.10 matches the +10% text: 1 + 10/100 = 1.1.
            actions["damage"].Invoke(1.10F);
        }
    }
}
