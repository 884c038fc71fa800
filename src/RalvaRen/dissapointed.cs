/*
 * Defines an Exotic card that trades reload speed and ammo for damage, health, one projectile and
 * one bounce. Details lists six lines, and SetupCard writes six matching values through a
 * dictionary of named setter closures over its gun and statModifiers arguments. It writes 2 for
 * damage, health and reload time, and whole numbers for ammo, projectiles and bounces.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class dissapointed : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // A new CardDetails, with a fresh art lookup, is built on every read of Details.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "dissapointed";
                cardDetails.Description = "hes so sad";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Exotic");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.DefensiveBlue;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://www.dictionary.com/e/wp-content/uploads/2018/08/disappointed-face.png");
                // Two of the six lines, the +100% reload and the -3 ammo, carry positive = false
                // and are marked as drawbacks. The percentage lines pair with the factor 2 (1 +
                // 100/100), and the count lines pair with the raw numbers.
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Damage",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Health",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = false,
                        stat = "Reload Time",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = false,
                        stat = "Ammunition",
                        amount = "-3",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Projectiles",
                        amount = "+1",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Bounces",
                        amount = "+1",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Each name must be added only once, since Dictionary.Add throws on a duplicate key.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            // The ammo cast keeps the sign, so -3f becomes -3.
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            // Max(1, …) only lifts values below 1, so the 1 passed below is written unchanged.
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            actions["damage"].Invoke(2f);
            actions["health"].Invoke(2f);
            actions["reload"].Invoke(2f);
            // Ammo gets -3, the Ammunition -3 line, passed as a raw count rather than a factor.
            actions["ammo"].Invoke(-3);
            // projectiles gets Max(1, 1) = 1.
            actions["projectiles"].Invoke(1);
            // The bounces setter casts 1f to 1 and assigns it to gun.reflects.
            actions["bounces"].Invoke(1);
        }
    }
}
