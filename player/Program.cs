using System;
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start. It does the Unity player's part: builds the scene, then runs frames and reads one
/// command a line from standard input:
///   click NAME        a tap on the active object NAME (a name or a path a/b/c)
///   type NAME TEXT    sets the text of the InputField NAME
///   hold NAME SECONDS presses NAME for that many seconds of frames (real time), then releases it
///   wait SECONDS      runs frames for that much game time
///   show              prints the active UI: each window with its controls' texts
///   quit              (or the end of input) quits the game
/// The game keeps its data under ./save (PERSISTENT_DATA_PATH sets another folder).
/// </summary>
public static class Program
{
    const float SettleSeconds = 0.5f;

    public static void Main(string[] args)
    {
        string save = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH") ?? Path.GetFullPath("save");
        Directory.CreateDirectory(save);
        StandIn.Reset(save, Path.Combine(AppContext.BaseDirectory, "StreamingAssets"));
        GameServerStandIn.Start();
        GameScene.Build();
        StandIn.RunFor(1f);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + line.Trim());
            if (words[0] == "quit")
            {
                break;
            }
            if (words[0] == "show")
            {
                Show();
            }
            else if (words[0] == "wait" && words.Length > 1)
            {
                StandIn.RunFor(float.Parse(words[1]));
            }
            else if ((words[0] == "click" || words[0] == "type" || words[0] == "hold") && words.Length > 1)
            {
                GameObject target = StandIn.FindAny(words[1]);
                if (target == null)
                {
                    Console.WriteLine("no active object " + words[1]);
                    continue;
                }
                if (words[0] == "click")
                {
                    StandIn.Click(target);
                }
                else if (words[0] == "hold")
                {
                    StandIn.PointerDown(target, Vector2.zero);
                    StandIn.RunFrames((int)Math.Round(float.Parse(words.Length > 2 ? words[2] : "1") / StandIn.FrameStep));
                    StandIn.PointerUp(target, Vector2.zero);
                }
                else
                {
                    target.GetComponent<InputField>().text = words.Length > 2 ? words[2] : "";
                }
                StandIn.RunFor(SettleSeconds);
            }
            else
            {
                Console.WriteLine("commands: click NAME | type NAME TEXT | hold NAME SECONDS | wait SECONDS | show | quit");
            }
        }
        StandIn.Quit();
        GameServerStandIn.Stop();
    }

    /// <summary>
    /// Each active object on a canvas, with the texts under it that are not empty.
    /// </summary>
    static void Show()
    {
        foreach (string canvasName in new[] { "Canvas", "Canvas1", "Canvas2", "Canvas3", "Canvas4" })
        {
            GameObject canvas = GameObject.Find(canvasName);
            if (canvas == null)
            {
                continue;
            }
            foreach (Transform window in canvas.transform)
            {
                if (!window.gameObject.activeInHierarchy || window.childCount == 0 && Texts(window) == "")
                {
                    continue;
                }
                Console.WriteLine("[" + window.name + "]");
                Console.Write(Texts(window));
            }
        }
    }

    static string Texts(Transform root)
    {
        string texts = "";
        // Reads only the components that are there: under a placeholder GetComponent would add one.
        foreach (Component control in root.GetComponentsInChildren<Component>())
        {
            string text = control is InputField field ? field.text
                : control is Text label ? label.text
                : control is TMP_Text tmp ? tmp.text : null;
            if (!string.IsNullOrEmpty(text))
            {
                texts += "  " + control.name + ": " + text.Replace("\n", " ") + "\n";
            }
        }
        return texts;
    }
}
