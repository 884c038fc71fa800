/*
 * Defines a Trinket card with four modest boosts. Details lists damage, attack speed, reload time
 * and health lines, and SetupCard writes 1.1, 1.1, 0.9 and 1.1 to the matching fields. The setters
 * are first collected into a dictionary keyed by name, each closing over the gun or statModifiers
 * argument, and then four of them are invoked.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class Nerd : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // Every read of Details builds a new object and requests the art again.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "Nerd";
                cardDetails.Description = "Uhm Ackshually";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Trinket");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.FirepowerYellow;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://c.tenor.com/xCc58fEqFREAAAAC/tenor.gif");
                // The Reload Time line shows -10% yet is marked positive, matching the 0.9 written
                // to reloadTime below; the other three +10% lines match 1.1.
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Damage",
                        amount = "+10%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Attack Speed",
                        amount = "+10%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Reload Time",
                        amount = "-10%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Health",
                        amount = "+10%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Dictionary.Add throws if a key is repeated, so each name appears only once. Entries
            // that are never invoked have no effect.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            // Mathf.Max lifts any projectile value below 1 up to 1.
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            // 1.1 and 0.9 correspond to the +10% and -10% lines: 1 ± 10/100.
            actions["damage"].Invoke(1.1F);
            actions["attackSpeed"].Invoke(1.1F);
            // reloadTime gets 0.9, the only value below 1 in this card.
            actions["reload"].Invoke(.9F);
            actions["health"].Invoke(1.1F);
        }
    }
}
