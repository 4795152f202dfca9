/*
 * Shows one randomly picked line from a fixed list in a UI Text and makes it pulse by fading its
 * alpha down and back up. Start caches the Text component, fixes the frame rate and picks the line
 * once. Update then moves alpha by 0.01 per frame, reverses at 0 and 1, and rewrites the colour
 * each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class funFacts : MonoBehaviour
{
    public GameObject text;
    public GameObject canvas;

    Text obj;
    static readonly UnityEngine.Random getrandom = new UnityEngine.Random();

    string[] facts = {
        "This game was origionally called 'slime guyz' but that name was too ridiculous and only included one gender",
        "Now with 20% more gluten!",
        "Aim so low, no one will even care if you succeed",
        "Slimey Boiz is a spiritual successor to 50 cents game 'Bullet Poof'",
        "Don't trust Gregor.",
        "(insert obscure simpsons quote)",
        "When she sees you'll do anything she says, she's bound to respect you.",
        "you tried your best, and you failed miserably. The lesson is, never try.",
        "The person to the left of you stashes nuts for the winter",
        "MY EYES! The googles do nothing.",
        "Dont make me run! I'm full of chocolate!",
        "Bake him away, toys.",
        "My cat’s breath smells like cat food.",
        "Jesus must be spinning in his grave!",
        "To alcohol! The cause of, and solution to, all of life’s problems.",
        "I’ve been called ugly, pug ugly, fugly, pug fugly, but never ugly ugly.",
        "Just because I don’t care doesn’t mean that I don’t understand.",
        "Well, if by “wank” you mean educational fun, then stand back, it’s wanking time!",
        "I have three kids and no money... Why can't I have no kids and three money",
        "Oh boy, sleep! That's where I'm a viking!",
        "*ironically whips*",
        "\"those poor people would be privileged to live in one of my trash igloos\"",
        "Now with better writing and more in depth lore than the show Riverdale!"
    };

    // 1 is for alpha lowering, 0 is for alpha raising
    int tick = 1;

    /// <summary>
    /// Starts fully opaque, so the first pass fades out.
    /// </summary>
    float alpha = 1;

    // Use this for initialization
    void Start()
    {
        // Vsync is turned off next so this cap takes effect; at 60 fps each 0.01 step gives about
        // 100 frames, roughly 1.7 seconds, per fade.
        Application.targetFrameRate = 60;
        QualitySettings.vSyncCount = 0;
        obj = text.GetComponent<Text>();
        // The upper bound of the integer Range is exclusive, so num is always a valid index.
        int num = UnityEngine.Random.Range(0, facts.Length);
        obj.text = facts[num];
    }

    // Update is called once per frame
    void Update()
    {
        if (tick == 1)
        {
            alpha -= 0.01f;
            if (alpha < 0)
            {
                alpha = 0;
                tick = 0;

            }
        }

        // This runs in the same frame that the block above flips tick to 0, so alpha goes from 0
        // to 0.01 immediately.
        if (tick == 0)
        {
            alpha += 0.01f;
            if (alpha > 1)
            {
                alpha = 1;
                tick = 1;
            }
        }

        // Only alpha varies, and any colour set in the editor is replaced every frame.
        text.GetComponent<Text>().color = new Color(1, 1, 0.8078431f, alpha);

    }

    void changeText()
    {

    }


}
