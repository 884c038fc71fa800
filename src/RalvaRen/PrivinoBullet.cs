/*
 * Defines a Legendary card that multiplies damage and bullet speed at the cost of slower reloads.
 * SetupCard writes 5 to gun.damage, 50 to gun.projectileSpeed and 2 to gun.reloadTime, each
 * through a keyed setter closure over its gun argument.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Card class for Privino Bullet. Its three stat lines match the three keys invoked in
    /// SetupCard.
    /// </summary>
    public class PrivinoBullet : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // Each read of Details builds a new CardDetails and looks up the art again.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "Privino Bullet";
                cardDetails.Description = "Your bullets are now privino";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Legendary");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.EvilPurple;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://i.imgur.com/DZqzav0.png");
                // Line values follow 1 plus percent/100 of the numbers passed in SetupCard: 5 is
                // +400%, 50 is +4900%, and 2 is +100% reload. The reload line is flagged positive
                // = false as a drawback.
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Damage",
                        amount = "+400%",
                        simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Bullet Speed",
                        amount = "+4900%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    },
                    new CardInfoStat {
                        positive = false,
                        stat = "Reload Time",
                        amount = "+100%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Seven of the ten setters added here are never invoked, so their fields are left
            // unchanged.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            // Mathf.Max keeps the projectile count at 1 or more.
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            // 5 corresponds to +400%: 1 + 400/100.
            actions["damage"].Invoke(5f);
            // 50 corresponds to +4900%: 1 + 4900/100.
            actions["bulletSpeed"].Invoke(50f);
            // 2 lengthens reload and is the +100% line marked as a drawback.
            actions["reload"].Invoke(2f);
        }
    }
}
