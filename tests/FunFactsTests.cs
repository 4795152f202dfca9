/*
 * Tests funFacts the way the engine would run it: one GameObject holds a Text, another holds
 * funFacts, and the private Start and Update are called by reflection. One test checks what Start
 * picks and sets; the other records the alpha over 202 Update calls.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FunFactsTests
{
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
    Text text;
    funFacts facts;

    // Wired as the engine wires it.
    public FunFactsTests()
    {
        GameObject textObject = new GameObject();
        text = textObject.AddComponent<Text>();
        facts = new GameObject().AddComponent<funFacts>();
        facts.text = textObject;
    }

    void Call(string method)
    {
        typeof(funFacts).GetMethod(method, Private).Invoke(facts, null);
    }

    [Fact]
    public void StartShowsOneOfItsFactsAt60Fps()
    {
        // These are static and shared by all tests, so they are first set to other values; the
        // asserts then show that Start itself wrote 60 and 0.
        Application.targetFrameRate = -1;
        QualitySettings.vSyncCount = 1;
        Call("Start");
        Assert.Contains(text.text, (string[])typeof(funFacts).GetField("facts", Private).GetValue(facts));
        Assert.Equal(60, Application.targetFrameRate);
        Assert.Equal(0, QualitySettings.vSyncCount);
    }

    [Fact]
    public void UpdateFadesDownAndBackUpInTheSameColour()
    {
        // Sized 203 so each index is its frame number, 1 to 202; slot 0 stays unused.
        float[] alpha = new float[203];
        for (int frame = 1; frame <= 202; frame++)
        {
            Call("Update");
            Assert.Equal(new[] { 1, 1, 0.8078431f }, new[] { text.color.r, text.color.g, text.color.b });
            alpha[frame] = text.color.a;
        }
        // Alpha drops 0.01 a frame from 1, turns at frame 101, is back at 1 on frame 201 and falls
        // again on 202; float steps drift, hence the tolerance.
        Assert.Equal(0.99f, alpha[1], 0.0001f);
        // The frame that would go below 0 turns back up at once.
        Assert.Equal(0.01f, alpha[101], 0.0001f);
        Assert.Equal(1, alpha[201], 0.0001f);
        Assert.Equal(0.99f, alpha[202], 0.0001f);
    }
}
