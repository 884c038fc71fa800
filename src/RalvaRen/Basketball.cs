/*
 * Defines a Divine-rarity card. The Details getter builds its display data, with a single stat
 * line that names none of the fields the card changes. SetupCard writes eleven gun, stat and block
 * fields. It first fills a dictionary with setter closures over the gun, statModifiers and block
 * it receives, then invokes the entries it needs by key. Entries that are added but never invoked,
 * projectiles and bounces, leave their fields as they were.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class Basketball : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // A new CardDetails is built on every read of Details, so the art lookup below
                // also runs on each read.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "Basketball";
                cardDetails.Description = "swag";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Divine");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.NatureBrown;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://images.emojiterra.com/google/android-10/512px/1f3c0.png");
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Something",
                        amount = "+yippee%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Each key maps to a closure that writes one field. Dictionary.Add throws on a
            // repeated key, and indexing a key that was never added throws KeyNotFoundException,
            // so every invoked key must appear in this list.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            // Integer fields take the float truncated toward zero by the cast: 100f gives 100, and
            // 2.9f would give 2.
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            // Mathf.Max keeps the projectile count at least 1, so 0 or -2 would both be written as
            // 1.
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            actions.Add("bulletSize", delegate (float val) { gun.projectileSize = val; });
            actions.Add("ammoReg", delegate (float val) { gun.ammoReg = val; });
            // This is the only setter here that writes to the Block argument rather than to gun or
            // statModifiers.
            actions.Add("blockCooldown", delegate (float val) { block.cdMultiplier = val; });
            actions["damage"].Invoke(100f);
            actions["health"].Invoke(6f);
            actions["reload"].Invoke(.5f);
            // Integer literals such as 100 widen implicitly to float and are cast back to int
            // inside the ammo setter.
            actions["ammo"].Invoke(100);
            actions["attackSpeed"].Invoke(100f);
            actions["bulletSpeed"].Invoke(.2f);
            actions["timeBetweenBullets"].Invoke(5);
            actions["bursts"].Invoke(3);
            actions["bulletSize"].Invoke(.5f);
            // blockCooldown receives 0, so block.cdMultiplier is set to 0.
            actions["blockCooldown"].Invoke(0f);
            actions["ammoReg"].Invoke(1000);

        }
    }
}
