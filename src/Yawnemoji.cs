/*
 * Defines a card that trades health, reload time and ammunition for enormous damage and attack
 * speed. Details supplies the title, rarity, art and the stat lines the card displays. SetupCard
 * writes the matching values onto the gun and stat modifiers it is handed. The two are linked only
 * by hand, so changing a number in one place means changing the displayed text in the other.
 */
using System;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class Yawnemoji : SimpleCard
{
    /// <summary>
    /// This property is expression-bodied, so a fresh CardDetails is built every time it is read,
    /// and the rarity lookup and art call run again each time.
    /// </summary>
    public override CardDetails Details => new CardDetails
    {
        Title = "Yawn emoji",
        Description = "just so ez",
        ModName = "RalvaRen",
        Rarity = RarityUtils.GetRarity("Divine"),
        Theme = CardThemeColor.CardThemeColorType.TechWhite,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://static-00.iconduck.com/assets.00/yawning-face-emoji-502x512-jaqnmri2.png"),
        Stats = new CardInfoStat[]
        {
            // DAMAGE
            new CardInfoStat
            {
                // Each amount string mirrors a factor set in SetupCard. A factor of 100 reads as
                // +9900%, since 100 times a value is 9900% more than it.
                positive = true,
                stat     = "Damage",
                amount   = "+9900%",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
            // ATTACK SPEED
            new CardInfoStat
            {
                positive = true,
                stat     = "Attack Speed",
                amount   = "+9900%",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
            // HEALTH
            new CardInfoStat
            {
                positive = false,
                stat     = "Health",
                amount   = "-50%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            // RELOAD
            new CardInfoStat
            {
                positive = false,
                stat     = "Reload Time",
                amount   = "+9900%",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
            // AMMO
            new CardInfoStat
            {
                positive = false,
                stat     = "Ammunition",
                amount   = "-100",
                simepleAmount = CardInfoStat.SimpleAmount.aLotLower
            }
        }
    };
    public override void SetupCard(CardInfo cardInfo,
                                   Gun gun,
                                   ApplyCardStats cardStats,
                                   CharacterStatModifiers statModifiers,
                                   Block block)
    {
        // Maps a short stat name to one assignment on the gun or stat modifiers. Values arrive as
        // floats and are cast for integer fields. The projectiles entry is floored at 1, so 0.5
        // would cast to 0 and then become 1.
        var actions = new Dictionary<string, Action<float>>
        {
            { "damage"           , val => gun.damage           = val },
            { "health"  , val => statModifiers.health  = val },
            { "reload"             , val => gun.reloadTime        = val },
            { "ammo"                  , val => gun.ammo              = (int)val },
            { "projectiles"           , val => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
            { "bursts"                , val => gun.bursts            = (int)val },
            { "timeBetweenBullets"    , val => gun.timeBetweenBullets = val },
            { "attackSpeed"           , val => gun.attackSpeed       = val },
            { "bounces"               , val => gun.reflects          = (int)val },
            { "bulletSpeed"           , val => gun.projectileSpeed   = val },
        };
        actions["damage"].Invoke(100);
        actions["attackSpeed"].Invoke(100);
        // Sets health to 0.5, which matches the -50% health line shown on the card.
        actions["health"].Invoke(0.5f);
        // Reload time of 100 is the +9900% entry, flagged not positive because a longer reload
        // hurts the player.
        actions["reload"].Invoke(100);
        // The ammo value is an absolute -100 cast to an int, matching the card's -100 text rather
        // than a percentage.
        actions["ammo"].Invoke(-100);
    }
}
