using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The example host: it does the part of Unity's player. It opens scene 0, runs the frames and relays
/// typed commands, one a line, to the scripts as the player's input. It has no game logic of its own.
/// </summary>
public static class Program
{
    const float frame = 0.05f;

    public static void Main(string[] args)
    {
        if (args.Contains("--android")) Application.platform = RuntimePlatform.Android;
        Scenes.Install();
        Do("load 0");
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit") Do(line);
    }

    /// <summary>Carries out one command, then runs a frame (and the new scene's first one after a load).</summary>
    public static void Do(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.FirstOrDefault())
            {
                case null: return;
                case "load": Application.LoadLevel(int.Parse(words[1])); break;
                case "click":
                    Input.mousePosition = Named(words[1]).transform.position;
                    Input.mouseDown = true;
                    break;
                case "back": Input.keyUp = KeyCode.Escape; break;
                case "enter": Engine.TriggerEnter(Named(words[1]), Named(words[2])); break;
                case "send": Named(words[1]).SendMessage(words[2]); break;
                case "wait":
                    for (int i = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / frame); i > 0; i--) Step();
                    return;
                case "show": Show(Named(words[1])); return;
                default: Console.WriteLine("unknown command: " + line + " (load, click, back, enter, send, wait, show, quit)"); return;
            }
            Step();
        }
        catch (Exception e)
        {
            // As Unity's player does, an error is written and the game goes on.
            Console.WriteLine(e.InnerException?.Message ?? e.Message);
        }
    }

    static void Step()
    {
        if (Engine.Frame(frame)) Engine.Frame(frame);
    }

    /// <summary>The object with this name or "parent/child" path, active or not.</summary>
    public static GameObject Named(string name) =>
        Engine.Objects.FirstOrDefault(o => Path(o) == name || Path(o).EndsWith("/" + name)) ?? throw new ArgumentException("no object " + name);

    static string Path(GameObject o) => o.transform.parent == null ? o.name : Path(o.transform.parent.gameObject) + "/" + o.name;

    static void Show(GameObject o)
    {
        var t = o.transform;
        Console.WriteLine(Path(o) + ": " + (o.activeSelf ? "active" : "inactive") + ", tag " + o.tag + ", position " + t.position + ", rotation " + t.rotation.eulerAngles);
        foreach (var c in o.GetComponents<Component>().Where(c => c != t))
            Console.WriteLine("  " + c.GetType().Name + (c is Behaviour b ? (b.enabled ? " on" : " off") : "")
                + (c is Renderer r ? ", texture " + r.material.mainTexture?.name : "")
                + (c is TextMesh m ? ", text " + m.text : "")
                + (c is Rigidbody body ? ", kinematic " + body.isKinematic : "")
                + (c is CameraFollow f ? ", target " + f.target.name : "")
                + (c is TimeController time ? ", time left " + time.levelTime : "")
                + (c is Missions mission ? ", mission typing " + mission.isMissionTyping : ""));
    }
}
