/*
 * Defines a card that boosts damage and health and shortens reload at the cost of ten rounds of
 * ammunition. Details describes the card as players see it, and SetupCard applies the actual
 * values through a table of setters keyed by stat name. The displayed percentages and the applied
 * factors are kept in step only by hand.
 */
using System;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class thinkingemoji : SimpleCard
{
    /// <summary>
    /// Like any expression-bodied property, this is rebuilt on every read, so the rarity lookup and
    /// art call run each time.
    /// </summary>
    public override CardDetails Details => new CardDetails
    {
        Title = "thinking emoji",
        Description = "hmmmmm",
        ModName = "RalvaRen",
        Rarity = RarityUtils.GetRarity("Mythical"),
        Theme = CardThemeColor.CardThemeColorType.EvilPurple,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://images.emojiterra.com/google/android-12l/512px/1f914.png"),
        Stats = new CardInfoStat[]
        {
            // DAMAGE
            new CardInfoStat
            {
                // Reload's -50% is flagged positive because a shorter reload helps the player.
                // Ammo's -10 is an absolute count, not a percentage.
                positive = true,
                stat     = "Damage",
                amount   = "+500%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf
            },
            // HEALTH
            new CardInfoStat
            {
                positive = true,
                stat     = "Health",
                amount   = "+400%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf
            },
            // RELOAD
            new CardInfoStat
            {
                positive = true,
                stat     = "Reload Time",
                amount   = "-50%",
                simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
            },
            // AMMO
            new CardInfoStat
            {
                positive = false,
                stat     = "Ammunition",
                amount   = "-10",
                simepleAmount = CardInfoStat.SimpleAmount.smaller
            }
        }
    };
    public override void SetupCard(CardInfo cardInfo,
                                   Gun gun,
                                   ApplyCardStats cardStats,
                                   CharacterStatModifiers statModifiers,
                                   Block block)
    {
        // This is the same setter table as in the other card. Only four keys are invoked below,
        // and an unknown key would throw KeyNotFoundException.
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
        // A factor of 6 is shown as +500% and 5 as +400%, each being the factor minus one, times
        // 100.
        actions["damage"].Invoke(6);
        actions["health"].Invoke(5);
        // A value of 0.5 halves reload time, matching -50%. The -10 ammo value passes through the
        // int cast unchanged.
        actions["reload"].Invoke(.5f);
        actions["ammo"].Invoke(-10);
    }
}
