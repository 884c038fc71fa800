/*
 * Defines an Exotic card that raises damage by half and sets burst fire. Details lists damage,
 * time between bullets and burst lines. SetupCard writes 1.5 to gun.damage, 0.5 to
 * gun.timeBetweenBullets and 3 to gun.bursts. The setters are placed in a name-keyed dictionary of
 * closures first, and three of them are then invoked.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class Owlemoji : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // A new CardDetails, with its art lookup, is built on every read of Details.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "Owl emoji";
                cardDetails.Description = "I just kinda said it and it became a joke somehow";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Exotic");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.PoisonGreen;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://images.emojiterra.com/google/android-11/512px/1f989.png");
                // Time Between Bullets and Bursts are shown as absolute amounts (+0.5 seconds,
                // +3), unlike the percentage damage line, and match the raw 0.5 and 3 passed in
                // SetupCard.
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Damage",
                        amount = "+50%",
                        simepleAmount = CardInfoStat.SimpleAmount.Some
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Time Between Bullets",
                        amount = "+0.5 seconds",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Bursts",
                        amount = "+3",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Every invoked key must be added here first, or indexing it throws
            // KeyNotFoundException.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            // bursts takes the float truncated to int, so 3 stays 3 and 3.7 would become 3.
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            // 1.50 pairs with +50%: 1 + 50/100.
            actions["damage"].Invoke(1.50f);
            actions["timeBetweenBullets"].Invoke(0.5f);
            // 3 is an int literal widened to float here and cast back to int by the bursts setter.
            actions["bursts"].Invoke(3);
        }
    }
}
