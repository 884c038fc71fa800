/*
 * Defines a Common card that raises damage and health. Details lists a +30% damage line and a +50%
 * health line, and SetupCard writes 1.30 to gun.damage and 1.50 to statModifiers.health. The
 * setters are built into a dictionary of named closures first, and only those two are invoked.
 */
namespace RalvaRen {
    using System;
    using System.Collections.Generic;

    public class cryemoji : ModsPlus.SimpleCard {
        public override ModsPlus.SimpleCard.CardDetails Details {
            get {
                // Each read of Details rebuilds the object and requests the art again.
                ModsPlus.SimpleCard.CardDetails cardDetails = new ModsPlus.SimpleCard.CardDetails();
                cardDetails.Title = "cry emoji";
                cardDetails.Description = "haha!!";
                cardDetails.ModName = "RalvaRen";
                cardDetails.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common");
                cardDetails.Theme = CardThemeColor.CardThemeColorType.EvilPurple;
                cardDetails.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://media.istockphoto.com/id/1408363720/vector/loudly-crying-emoticon.jpg?s=612x612&w=0&k=20&c=oqmC21THjO4uB86BR58opOIkmcBE0n47Bf0QmUdMFcA=");
                // The displayed percentages follow the values written in SetupCard: 1.30 is +30%
                // and 1.50 is +50%.
                cardDetails.Stats = new CardInfoStat[] {
                    new CardInfoStat {
                        positive = true,
                        stat = "Damage",
                        amount = "+30%",
                        simepleAmount = CardInfoStat.SimpleAmount.Some
                    },
                    new CardInfoStat {
                        positive = true,
                        stat = "Health",
                        amount = "+50%",
                        simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                    }
                };
                return cardDetails;
            }
        }

        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Keys that are added but never invoked have no effect, while indexing a key that was
            // never added would throw KeyNotFoundException.
            Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>();
            actions.Add("damage", delegate (float val) { gun.damage = val; });
            actions.Add("health", delegate (float val) { statModifiers.health = val; });
            actions.Add("reload", delegate (float val) { gun.reloadTime = val; });
            actions.Add("ammo", delegate (float val) { gun.ammo = (int)val; });
            // Mathf.Max lifts a projectile value below 1 to 1.
            actions.Add("projectiles", delegate (float val) { gun.numberOfProjectiles = UnityEngine.Mathf.Max(1, (int)val); });
            actions.Add("bursts", delegate (float val) { gun.bursts = (int)val; });
            actions.Add("timeBetweenBullets", delegate (float val) { gun.timeBetweenBullets = val; });
            actions.Add("attackSpeed", delegate (float val) { gun.attackSpeed = val; });
            actions.Add("bounces", delegate (float val) { gun.reflects = (int)val; });
            actions.Add("bulletSpeed", delegate (float val) { gun.projectileSpeed = val; });
            actions["damage"].Invoke(1.30F);
            // Health is written through statModifiers, not gun, because the health closure
            // captures that argument.
            actions["health"].Invoke(1.50F);
        }
    }
}
