/*
 * Defines an Epic card that doubles damage, reload time and attack speed and raises health by
 * half. Details lists four lines, and SetupCard writes 2, 2, 2 and 1.5 to gun.damage,
 * gun.reloadTime, gun.attackSpeed and statModifiers.health. The values go through a dictionary of
 * setter closures keyed by name.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class nuhuh : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // Details builds a new object and repeats the art lookup each time it is read.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "nuh uh";
                cardDetails.Description = "nuh uh!";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Epic");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.DestructiveRed;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.redd.it/k2p4a2n7dk0b1.gif");
                // Line texts follow 1 plus percent/100 of the values set in SetupCard: 2 is +100%
                // and 1.5 is +50%. Only Reload Time is flagged positive = false.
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
                        amount = "+50%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = false,
                        stat = "Reload Time",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Attack Speed",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Six of the ten setters added here are never invoked and leave their fields
            // unchanged.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            // attackSpeed is written by plain assignment of the invoked value, like damage.
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            // Damage 2 pairs with the +100% damage line.
            actions["damage"].Invoke(2f);
            // Health 1.5 pairs with the +50% health line.
            actions["health"].Invoke(1.5f);
            // Reload 2 is the +100% Reload Time drawback.
            actions["reload"].Invoke(2f);
            // attackSpeed 2 pairs with the +100% Attack Speed line.
            actions["attackSpeed"].Invoke(2f);
        }
    }
}
