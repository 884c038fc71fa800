// Stand-in for the game's own types, which cannot be had here: the card components that a built
// card carries and the names the cards use. A card's Gun, CharacterStatModifiers and Block hold
// the changes it makes to a player; they start as a card that changes nothing (multipliers 1,
// added amounts 0). Nothing applies them to a player here: there is no game.
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public string cardName;
    public string cardDescription;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public CardInfoStat[] cardStats;
    public GameObject cardArt;

    // The game's own rarity; RarityLib adds further values to it.
    public enum Rarity
    {
        Common
    }
}

public class CardInfoStat
{
    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;

    public enum SimpleAmount
    {
        notAssigned,
        aLittleBitOf,
        Some,
        aLotOf,
        aHugeAmountOf,
        slightlyLower,
        aLotLower,
        smaller
    }
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        DestructiveRed,
        FirepowerYellow,
        DefensiveBlue,
        TechWhite,
        EvilPurple,
        PoisonGreen,
        NatureBrown
    }
}

public class Gun : MonoBehaviour
{
    public float damage = 1f;
    public float reloadTime = 1f;
    public int ammo;
    public int numberOfProjectiles;
    public int bursts;
    public float timeBetweenBullets;
    public float attackSpeed = 1f;
    public int reflects;
    public float projectileSpeed = 1f;
    public float projectileSize;
    public float ammoReg;
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float health = 1f;
}

public class Block : MonoBehaviour
{
    public float cdMultiplier = 1f;
}

public class ApplyCardStats : MonoBehaviour
{
}
