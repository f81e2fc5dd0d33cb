// The start: it does the Unity engine's part. It loads a scene, then reads typed commands, one a line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

public static class Program
{
    /// <summary>
    /// Runs before Main, so every scene name is registered before the first Open or any LoadScene
    /// call.
    /// </summary>
    static Program() => Scenes.Register();

    public static void Main(string[] args)
    {
        // With no argument the game starts at 主頁; otherwise the first argument names the scene to
        // open.
        Open(args.Length > 0 ? args[0] : "主頁");
        Console.WriteLine(Status());
        // Reading stops at end of input or once Application.hasQuit is set, and the status line is
        // printed again after each command.
        for (string line; !Application.hasQuit && (line = Console.ReadLine()) != null; )
        {
            try
            {
                Command(line);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException)
            {
                // Only parse and lookup failures are reported, and reading goes on; any other
                // exception ends the program.
                Console.WriteLine($"cannot read '{line}': {e.Message}");
            }
            Console.WriteLine(Status());
        }
    }

    public static void Open(string scene) => Engine.Open(scene);

    /// <summary>KEY… [SECONDS], wait SECONDS, click TYPE.METHOD or look.</summary>
    public static void Command(string line)
    {
        // Runs of spaces collapse, so "  W   1.5" gives the words W and 1.5, and a blank line does
        // nothing.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        if (words[0] == "wait")
            Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
        else if (words[0] == "click")
        {
            // The part before the first dot names a script type in the game's assembly. The part
            // after the last dot names its public method, which is called with no arguments on the
            // first live instance found.
            string[] target = words[1].Split('.');
            Type type = typeof(主頁).Assembly.GetType(target[0]) ?? throw new ArgumentException($"no script {target[0]}");
            Object button = Object.FindObjectsOfType(type).FirstOrDefault() ?? throw new ArgumentException($"no {target[0]} in this scene");
            (type.GetMethod(target[^1]) ?? throw new ArgumentException($"no method {words[1]}")).Invoke(button, null);
            // Run(0) still runs one frame, so what the method started, such as a scene load, takes
            // effect before the status line is printed.
            Engine.Run(0);
        }
        else if (words[0] == "look")
        {
            foreach (GameObject o in Object.FindObjectsOfType(typeof(GameObject)))
                Console.WriteLine($"  {o.name} [{o.tag}] {o.transform.position}");
        }
        else
        {
            // If the last word is not a number, TryParse leaves seconds at 0 and Run still runs
            // one frame. So "W D 2" holds W and D for two seconds, and "Space" presses Space for a
            // single frame. Key names are case-sensitive.
            bool timed = float.TryParse(words[^1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds);
            Engine.Run(seconds, words.SkipLast(timed ? 1 : 0).Select(Enum.Parse<KeyCode>).ToArray());
        }
    }

    /// <summary>The scene, the tutorial step, and each player's score for this scene and place.</summary>
    public static string Status()
    {
        string scene = SceneManager.GetActiveScene().name;
        // The score field follows the scene: 教學 reads 教學分數, Map1 reads 分數, and Map5 reads 分數5 (the
        // text after "Map"). Any other scene has no score.
        string score = scene == "教學" ? "教學分數" : scene == "Map1" ? "分數" : scene.StartsWith("Map") ? "分數" + scene.Substring(3) : null;
        return $"[{scene}] step {UI換圖.i}" + Player("P1", typeof(P1測試), score) + Player("P2", typeof(P2測試), score);
    }

    static string Player(string who, Type state, string score)
    {
        Object character = Object.FindObjectsOfType(state).FirstOrDefault();
        // A player's part is left out only when the scene has no score and no character of that
        // type is found.
        if (score == null && character == null)
            return "";
        return $" | {who}" + (score == null ? "" : $" {score} {state.GetField(score).GetValue(null)}")
            + (character == null ? "" : $" at {((Component)character).transform.position}");
    }
}
