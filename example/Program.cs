// Does the host's part, as BepInEx does in the game: loads the RalvaRen plugin on a new object,
// which registers the cards in Awake and applies the Harmony patches in Start, then prints each
// card the mod built.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using RalvaRen;
using UnboundLib.Cards;
using UnityEngine;

BepInPlugin plugin = typeof(RalvaRenPlugin).GetCustomAttribute<BepInPlugin>();
Console.WriteLine($"Loading {plugin.Name} {plugin.Version}");
new GameObject(plugin.Name).AddComponent<RalvaRenPlugin>();

foreach (Type type in typeof(RalvaRenPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(CustomCard))))
{
    CardInfo card = CardRegistry.GetCard(type);
    Console.WriteLine();
    Console.WriteLine($"{card.cardName}: {card.cardDescription}");
    Console.WriteLine($"  rarity {card.rarity}, theme {card.colorTheme}, art {card.cardArt.name}");
    foreach (CardInfoStat stat in card.cardStats)
    {
        Console.WriteLine($"  {(stat.positive ? "+" : "-")} {stat.stat} {stat.amount} ({stat.simepleAmount})");
    }
    foreach (MonoBehaviour component in new MonoBehaviour[] { card.gameObject.GetComponent<Gun>(), card.gameObject.GetComponent<CharacterStatModifiers>(), card.gameObject.GetComponent<Block>() })
    {
        Console.WriteLine($"  {component.GetType().Name}: " + string.Join(", ", component.GetType().GetFields().Select(f => $"{f.Name} {f.GetValue(component)}")));
    }
}
