/*
 * Defines a Divine-rarity card with extreme values. SetupCard writes 100 to damage, reload time
 * and attack speed, 0.1 to health, 100 to bounces and 1000 to the block's cdMultiplier. Each value
 * goes through a named setter closure over the gun, statModifiers or block argument it receives.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Card class for Privino Gun. Its single stat line does not list the changes that SetupCard
    /// makes.
    /// </summary>
    public class PrivinoGun : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // A fresh CardDetails, art lookup included, is built on every read of Details.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "Privino Gun";
                cardDetails.Description = "Privino";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Divine");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.EvilPurple;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/z84eLlc.png");
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "hmmm",
                        amount = "+?%",
                        simepleAmount = CardInfoStat.SimpleAmount.Some
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // The setters are added first and indexed afterwards; an invoked key missing from this
            // table would throw KeyNotFoundException.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            // This entry writes to the Block argument, which no other entry touches. Without it,
            // the blockCooldown lookup below would throw.
            actions.Add("blockCooldown", delegate (float val) { block.cdMultiplier = val; });
            actions["damage"].Invoke(100F);
            // 0.1 is the only value below 1 here. Under the 1 plus percent/100 pattern that other
            // cards use in their text, it would read as -90% health.
            actions["health"].Invoke(0.1F);
            actions["reload"].Invoke(100F);
            // The bounces setter casts 100F to the int 100 and writes it to gun.reflects.
            actions["bounces"].Invoke(100F);
            actions["attackSpeed"].Invoke(100F);
            // cdMultiplier receives 1000.
            actions["blockCooldown"].Invoke(1000F);
        }
    }
}
