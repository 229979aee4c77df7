using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start. It does the Unity player's part: builds the scene, then runs frames and reads one
/// command a line from standard input:
///   click NAME        a tap on the active object NAME (a name or a path a/b/c)
///   type NAME TEXT    sets the text of the InputField NAME
///   hold NAME SECONDS presses NAME for that many seconds of frames (real time), then releases it
///   tap NAME          a tap on the map where the object NAME is, through the SwipeHandler panel
///   drag NAME TO      presses NAME, moves to where the object TO is and lets go: a map object
///                     through the SwipeHandler panel, a UI object (the magnifier) by itself
///   wait SECONDS      runs frames for that much game time
///   show              prints the camera, what a tap can hit on the map, and the active UI: each
///                     window with its controls' texts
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
            else if ((words[0] == "click" || words[0] == "type" || words[0] == "hold" || words[0] == "tap" || words[0] == "drag") && words.Length > 1)
            {
                GameObject target = StandIn.FindAny(words[1]);
                GameObject to = words[0] == "drag" && words.Length > 2 ? StandIn.FindAny(words[2]) : target;
                if (target == null || to == null)
                {
                    Console.WriteLine("no active object " + (target == null ? words[1] : words[2]));
                    continue;
                }
                GameObject panel = GameObject.Find("Canvas/SwipePanel");
                if (words[0] == "tap")
                {
                    StandIn.Tap(panel, ScreenPoint(target));
                }
                else if (words[0] == "drag")
                {
                    GameObject pressed = OnCanvas(target) ? target : panel;
                    Vector2 from = ScreenPoint(target), at = ScreenPoint(to);
                    StandIn.PointerDown(pressed, from);
                    StandIn.RunFor(SettleSeconds);
                    StandIn.Drag(pressed, at);
                    StandIn.RunFor(SettleSeconds);
                    StandIn.PointerUp(pressed, at);
                }
                else if (words[0] == "click")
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
                Console.WriteLine("commands: click NAME | type NAME TEXT | hold NAME SECONDS | tap NAME | drag NAME TO | wait SECONDS | show | quit");
            }
        }
        StandIn.Quit();
        GameServerStandIn.Stop();
    }

    static bool OnCanvas(GameObject target)
    {
        Transform root = target.transform;
        while (root.parent != null)
        {
            root = root.parent;
        }
        return root.name.StartsWith("Canvas");
    }

    /// <summary>Where the object is on the screen: a UI object's position is in screen points already.</summary>
    static Vector2 ScreenPoint(GameObject target) =>
        OnCanvas(target) ? (Vector2)target.transform.position : (Vector2)Camera.main.WorldToScreenPoint(target.transform.position);

    /// <summary>
    /// The camera; on the map, what a tap can hit (a 2D collider), the coins that are out and a
    /// broken building's sign, by their parents' paths; then each active object on a canvas, with
    /// the texts under it that are not empty.
    /// </summary>
    static void Show()
    {
        Console.WriteLine("[map] camera: " + Camera.main.transform.position);
        GameObject map = GameObject.Find("CommunityMap");
        List<Transform> tappable = map.GetComponentsInChildren<Collider2D>().Select(c => c.transform).ToList();
        foreach (var group in map.GetComponentsInChildren<Transform>()
            .Where(t => tappable.Contains(t) || t.name == "stop_product" || t.parent != null && t.parent.name == "coinGroup")
            .GroupBy(t => MapPath(t.parent)))
        {
            Console.WriteLine("  " + (group.Key == "" ? "" : group.Key + ": ") + string.Join(" ", group.Select(t => t.name)));
        }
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

    /// <summary>The path under the map's root object (a map_1_2/coinright is tapped as that).</summary>
    static string MapPath(Transform t)
    {
        string path = "";
        for (; t.parent != null && t.parent.parent != null; t = t.parent)
        {
            path = t.name + (path == "" ? "" : "/" + path);
        }
        return path;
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
