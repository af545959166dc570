// Stands in for 2D Toolkit's tk2dSprite: a sprite with a tint colour.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
    public Color color = new(1, 1, 1, 1);
}
