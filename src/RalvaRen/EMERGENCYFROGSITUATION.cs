/*
 * Defines a Legendary card whose Details list damage, health and reload lines. Its SetupCard sets
 * those three fields through a dictionary of named setter closures over the gun and statModifiers
 * arguments. Only three of the ten added keys are invoked, and the other seven leave their fields
 * untouched.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class EMERGENCYFROGSITUATION : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // Details is rebuilt on every read, and the art lookup from a URL runs again each
                // time.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "EMERGENCY FROG SITUATION";
                cardDetails.Description = "EMERGENCY FROG SITUATION!!";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Legendary");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.PoisonGreen;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgflip.com/89szll.gif");
                // Each stat line's text matches one invoked value as 1 plus the percentage over
                // 100: +500% goes with damage 6, +1000% with health 11, and -50% with reload 0.5.
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Damage",
                        amount = "+500%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Health",
                        amount = "+1000%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Reload Time",
                        amount = "-50%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Setters are registered first and called afterwards by key. A key must be added
            // before it is indexed, or the lookup throws KeyNotFoundException.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            // The projectile setter clamps to at least 1, so a value of 0 would still write 1.
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            // Damage 6 pairs with the +500% line: 1 + 500/100 = 6.
            actions["damage"].Invoke(6f);
            actions["health"].Invoke(11f);
            // A reloadTime of 0.5 is the -50% Reload Time line: 1 - 50/100.
            actions["reload"].Invoke(.5f);
        }
    }
}
