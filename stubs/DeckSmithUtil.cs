// Stand-in for DeckSmith Utils, which cannot be had here. The picture is neither downloaded nor
// drawn (no network and no renderer here): the art is a blank placeholder object named with its
// URL.
using UnityEngine;

public class DeckSmithUtil
{
    public static DeckSmithUtil Instance { get; } = new DeckSmithUtil();

    public GameObject GetArtFromUrl(string url)
    {
        return new GameObject(url);
    }
}
