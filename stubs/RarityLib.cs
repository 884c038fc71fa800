// Stand-in for RarityLib, which cannot be had here: the rarities the cards name, each a distinct
// CardInfo.Rarity after the game's own. A name it does not hold throws KeyNotFoundException.
using System.Collections.Generic;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        private static readonly Dictionary<string, CardInfo.Rarity> rarities = new Dictionary<string, CardInfo.Rarity>();

        static RarityUtils()
        {
            rarities.Add("Common", CardInfo.Rarity.Common);
            foreach (string name in new[] { "Trinket", "Exotic", "Epic", "Legendary", "Mythical", "Divine" })
            {
                rarities.Add(name, (CardInfo.Rarity)rarities.Count);
            }
        }

        public static CardInfo.Rarity GetRarity(string name)
        {
            return rarities[name];
        }
    }
}
