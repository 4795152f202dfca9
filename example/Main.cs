// Plays the Unity engine's part: builds the objects, calls funFacts' Start once and its Update each
// frame by name, as the engine does, and prints what the Text shows.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

GameObject textObject = new GameObject();
Text text = textObject.AddComponent<Text>();
funFacts facts = new GameObject().AddComponent<funFacts>();
facts.text = textObject;
BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
typeof(funFacts).GetMethod("Start", flags).Invoke(facts, null);
Console.WriteLine(text.text);
MethodInfo update = typeof(funFacts).GetMethod("Update", flags);
for (int frame = 1; frame <= 240; frame++)
{
    update.Invoke(facts, null);
    if (frame % 20 == 0)
    {
        Console.WriteLine($"frame {frame}: alpha {text.color.a:0.00}");
    }
}
