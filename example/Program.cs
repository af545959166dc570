/*
 * Feeds the camera script one frame per input line: a KeyCode name holds that key, otherwise the
 * line is read as x y touch pairs, so "10 20 30 40" gives two touches. After each Update every
 * pending iTween steps, then the background, heart and sprite state is printed.
 */
using System;
using System.Linq;
using UnityEngine;

var background = new GameObject("background");
background.transform.position = new Vector3(0, 1, 1);
var heart = new GameObject("heart");
var sprite = new tk2dSprite();
heart.transform.components.Add(sprite);
Camera.main.position = new Vector3(-4, -2.4f, -10);
var script = new camera { backBround = background, heart = heart };
script.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
    bool isKey = Enum.TryParse(line, out KeyCode key);
    Touch[] fingers = isKey ? [] : line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Chunk(2)
        .Select(pair => new Touch(new Vector3(float.Parse(pair[0]), float.Parse(pair[1]), 0))).ToArray();
    Input.SetFrame(fingers, isKey ? key : null);
    script.Update();
    // Snapshot with ToList, since a finished tween removes itself from its list mid-loop.
    foreach (var tween in GameObject.scene.SelectMany(g => g.transform.components).OfType<iTween>().ToList())
    {
        tween.Update();
    }
    Console.WriteLine($"background {background.transform.position} scale {background.transform.localScale.x:0.##}, heart scale {heart.transform.localScale.x:0.##}, alpha {sprite.color.a:0.##}");
}
