using System.Linq;
using UnityEngine;

/// <summary>
/// Builds each scene in code from the scripts' own classes, wired as the Unity scene would be. Objects
/// are named after the fields that hold them. Build indices: 0 main menu, 1 the vehicle before level
/// selection, 2 level selection, 3-12 level1-level10. Art is blank: textures and clips are names.
/// </summary>
public static class Scenes
{
    public static readonly string[] Names =
        new[] { "menu", "vehicle", "levelSelection" }.Concat(Enumerable.Range(1, 10).Select(n => "level" + n)).ToArray();

    public static void Install()
    {
        Engine.SceneNames = Names;
        Engine.BuildScene = Build;
    }

    static void Build(int index)
    {
        if (index == 0) new GameObject("playButton").AddComponent<MainButtons>();
        else if (index == 1) new GameObject("vehicle").AddComponent<Rotation>();
        else if (index == 2) LevelSelection();
        else Level(index);
    }

    /// <summary>A new object named after owner's field, which is set to it.</summary>
    static GameObject Put(Component owner, string field, GameObject parent = null, bool active = true)
    {
        var o = new GameObject(field);
        o.transform.parent = parent?.transform;
        o.SetActive(active);
        owner?.GetType().GetField(field).SetValue(owner, o);
        return o;
    }

    /// <summary>As Put, with owner's field set to the new object's T component.</summary>
    static T Put<T>(Component owner, string field) where T : Component, new()
    {
        var o = new GameObject(field);
        var component = o.GetComponent<T>() ?? o.AddComponent<T>();
        owner.GetType().GetField(field).SetValue(owner, component);
        return component;
    }

    /// <summary>A live vehicle: tagged Player, with a Rigidbody, a collider, and Rotation off until Play.</summary>
    static GameObject Vehicle(GameObject vehicle)
    {
        vehicle.tag = "Player";
        vehicle.AddComponent<Rigidbody>();
        vehicle.AddComponent<BoxCollider>();
        vehicle.AddComponent<Rotation>().enabled = false;
        return vehicle;
    }

    static GameObject Camera(Vector3 position)
    {
        var camera = new GameObject("MainCamera") { tag = "MainCamera" };
        camera.transform.position = position;
        camera.AddComponent<Camera>();
        camera.AddComponent<AudioSource>();
        return camera;
    }

    static void LevelSelection()
    {
        Camera(new Vector3(0f, 0f, -10f));
        var screen = new GameObject("levelSelection");
        screen.AddComponent<AudioSource>();
        var selection = screen.AddComponent<LevelSelection>();
        // The buttons are locked in the scene: collider off, lock sprite on.
        selection.levels = Enumerable.Range(1, 10).Select(n => new GameObject("level" + n)).ToArray();
        foreach (var (button, i) in selection.levels.Select((b, i) => (b, i)))
        {
            button.transform.position = new Vector3(2f * i - 9f, 0f, 0f);
            button.AddComponent<BoxCollider>().enabled = false;
            button.AddComponent<SpriteRenderer>();
        }
        Put(selection, "backBtn").AddComponent<BoxCollider>();
        selection.backBtn.transform.position = new Vector3(-9f, 4f, 0f);
        Put(selection, "playB").AddComponent<BoxCollider>();
        selection.playB.transform.position = new Vector3(9f, 4f, 0f);
        Put(selection, "miss_statement");
        Put(selection, "loading", active: false);
        Put<AudioSource>(selection, "audio_source");
        selection.bsound = new AudioClip { name = "bsound" };
        selection.button = new AudioClip { name = "button" };
        new GameObject("mybutton").AddComponent<Mybutton>();
    }

    /// <summary>
    /// One level: the forklift loads five boxes onto the truck, then hands over to the tractor, which
    /// works the field strips. The dialogs and the camera hang on the MainCamera.
    /// </summary>
    static void Level(int index)
    {
        int level = index - 2;
        var camera = Camera(new Vector3(0f, 5f, -10f));
        var dialogs = camera.AddComponent<GameDialogs>();
        var time = camera.AddComponent<TimeController>();
        time.levelTime = 60f + 30f * level;
        time.enabled = false;
        var follow = camera.AddComponent<CameraFollow>();

        foreach (var dialog in new[] { "success", "failed", "timesup", "gameover", "paused", "controls", "dust", "loading" })
            Put(dialogs, dialog, active: false);
        Put(dialogs, "mission").AddComponent<Missions>();
        Put(null, "pause", Put(null, "excavatorcontrollers"));
        Put<TextMesh>(dialogs, "points").text = (10 * level).ToString();
        dialogs.texture1 = new Texture { name = "texture1" };
        dialogs.texture2 = new Texture { name = "texture2" };
        dialogs.texture3 = new Texture { name = "texture3" };
        dialogs.fail = new AudioClip { name = "fail" };
        dialogs.crash = new AudioClip { name = "crash" };
        dialogs.comp = new AudioClip { name = "comp" };

        // The forklift is live first; the tractor stands as a dummy until the fifth box is on the truck.
        var forklift = Vehicle(Put(null, "forklifter"));
        var lift = forklift.AddComponent<ForkLifterTargetDetection>();
        lift.forklifter = forklift;
        for (int n = 1; n <= 5; n++)
        {
            Put(lift, "box" + n);
            Put(lift, "truckBox" + n, active: false);
        }
        // Each stop: its trigger turned the way the forklift parks, and the reference point it snaps to.
        foreach (var (parking, reference, x) in new[] { ("parking1", "parkingRef1", 10f), ("parking2", "prakingRef2", -10f) })
        {
            var stop = Put(lift, parking, active: parking == "parking1");
            stop.AddComponent<BoxCollider>();
            stop.transform.position = new Vector3(x, 0f, 5f);
            stop.transform.rotation = Quaternion.Euler(0f, x > 0f ? 90f : -90f, 0f);
            Put(lift, reference, active: parking == "parking1").transform.position = new Vector3(x, 0f, 6f);
        }
        Put(lift, "childBox", forklift, false);
        foreach (var name in new[] { "btn1", "btn2", "parking3" }) Put(lift, name, active: false);
        dialogs.lives = new[] { Put(lift, "lives", active: false) };
        Put(lift, "dummy");
        var arrow = Put(lift, "arrow", forklift);
        arrow.AddComponent<TargetPod>().target = lift.parking1.transform;
        var toParking2 = arrow.AddComponent<TargetPod1>();
        toParking2.target = lift.parking2.transform;
        toParking2.enabled = false;
        follow.target = Put(null, "forkliftView", forklift).transform;

        var tractor = Vehicle(Put(lift, "tractor", active: false));
        tractor.GetComponent<Rigidbody>().isKinematic = true;
        foreach (var part in new[] { "body", "tyres", "arrow", "backpart", "character", "plough", "harvester" }) Put(dialogs, part, tractor);
        dialogs.body.AddComponent<Renderer>();
        dialogs.harvester.AddComponent<Animation>().enabled = false;
        Put(dialogs, "innerView", tractor, false);
        Put(dialogs, "dashboard", tractor, false);
        Put(dialogs, "btnPlough");
        Put(dialogs, "btnHarvest").AddComponent<BoxCollider>();
        for (int n = 1; n <= 5; n++) Put<Transform>(follow, "target" + n).position = new Vector3(0f, n, -10f);

        var field = tractor.AddComponent<TargetDetection2>();
        for (int n = 1; n <= 59; n++)
        {
            if (n <= 57)
            {
                var patch = Put(field, "patch" + n);
                patch.AddComponent<Renderer>();
                patch.AddComponent<BoxCollider>();
            }
            Put(field, "indicator" + n).AddComponent<BoxCollider>();
            Put(field, "trail" + n, active: false);
            Put(field, "plant" + n);
        }
        foreach (var side in new[] { "leftSide", "rightSide", "parking", "parkingRef" }) Put(field, side).AddComponent<BoxCollider>();
        field.parking.GetComponent<BoxCollider>().enabled = false;
        field.parkingRef.GetComponent<BoxCollider>().enabled = false;
        field.ploughBar = Enumerable.Range(1, 57).Select(n => Put(null, "ploughBar" + n, active: false)).ToArray();
        field.texture = new Texture { name = "texture" };
        field.secondTexture = new Texture { name = "secondTexture" };

        var path = new GameObject("path");
        path.AddComponent<PathShow>();
        for (int n = 1; n <= 3; n++) Put(null, "waypoint" + n, path).transform.position = new Vector3(5f * n, 0f, 0f);
    }
}
