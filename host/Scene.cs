using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene the scripts expect, laid out as the engine would load it: the menu's UIHandler
/// active, the run's GameManager inactive, the player with the four pets, two tracks with their
/// triggers, hurdle sets, coins, power-ups, letters and bots. Every other object that a scene
/// would assign to a script's public field is a blank placeholder named after the field.
/// </summary>
public class Scene
{
    // The count down runs the player 127.5 units (5.1 s at 25) before the run begins at RunZ.
    public const float Ground = 0.5f, PlayerY = 1.1f, StartZ = 20f, RunZ = 150f, TrackLength = 512.8f;
    public static readonly float[] Lanes = { 287f, 291.18f, 295.36f };
    public static readonly string[] Letters = "a c d e f g l m n o p r t u w".Split(' ');

    public UIHandler UI;
    public GameManager Game;
    public Purchaser Purchaser;
    public GameObject Player, Rig, Track1, Track2, Tutorial;
    public GameObject[] Pets;
    readonly Dictionary<string, object> placeholders = new Dictionary<string, object>();

    // Least lengths of the placeholder arrays (../shared/scene.md); others get 4.
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        ["Gifts"] = 5, ["magnet_bars"] = 5, ["jump_bars"] = 5, ["score_bars"] = 5, ["coin_bars"] = 5, ["shield_bars"] = 5,
        ["Task"] = 3, ["tick"] = 3, ["taskPercent"] = 3, ["TaskMessage"] = 3, ["coinSoundClip"] = 8, ["knockoutClips"] = 5,
    };

    public static Scene Build()
    {
        var scene = new Scene();
        Engine.Load(scene.Lay);
        return scene;
    }

    static GameObject Make(string name, Vector3 position, Transform parent = null, string tag = "Untagged")
    {
        var g = new GameObject(name) { tag = tag };
        if (parent != null) g.transform.SetParent(parent, false);
        g.transform.position = position;
        return g;
    }

    static BoxCollider Box(GameObject g, Vector3 size, bool trigger = false)
    {
        var c = g.AddComponent<BoxCollider>();
        c.size = size;
        c.isTrigger = trigger;
        return c;
    }

    void Lay()
    {
        // Looked up by tag in UIHandler.Awake and MoveCoin.Awake, so they come first.
        foreach (var tag in new[] { "scoretext", "shopscore", "purchasecoin", "rewardcoin", "missioncoin", "gem_character", "gem_shop", "gem_reward", "gem_mission", "gem_inapp" })
            Make(tag, Vector3.zero, null, tag).AddComponent<Text>();
        for (int i = 1; i <= 5; i++)
            foreach (var kind in new[] { "W_splash", "M_splash" })
            {
                var g = Make(kind + i, Vector3.zero, null, kind + i);
                g.AddComponent<Image>();
                g.AddComponent<CanvasGroup>();
            }
        Make("coinSound", Vector3.zero, null, "coinSound").AddComponent<AudioSource>();

        var uiObject = Make("UIHandler", Vector3.zero);
        UI = uiObject.AddComponent<UIHandler>();
        UI.loadingTime = 3;
        var gameObject = Make("GameManager", Vector3.zero);
        Game = gameObject.AddComponent<GameManager>();
        Game.enabled = false;
        gameObject.SetActive(false);
        Game.decreaseCoinBoosterSliderValue = 25;
        Share("GameManagerScript", gameObject);
        Share("UIHandlerScript", uiObject);
        Purchaser = Make("Purchaser", Vector3.zero).AddComponent<Purchaser>();

        LayPlayer();
        LayRig();
        LayTracks();
        LayBots();

        var increase = Helper(null, "IncreaseSpeed", new Vector3(Lanes[1], 1.5f, 300f), new Vector3(40, 6, 2));
        increase.AddComponent<IncreaseSpeed>();
        Share("IncreaseSpeedCollider", increase);
        Share("distanceCalculator", Make("distanceCalculator", new Vector3(Lanes[1], PlayerY, RunZ)));
        Share("positionHolder", Lanes.Select((x, i) => Make("Lane" + (i + 1), new Vector3(x, Ground, 0)).transform).ToArray());

        foreach (var letter in Letters)
        {
            var g = Make(letter, new Vector3(0, -50, 0), null, "ActiveTask");
            Box(g, Vector3.one, true);
            g.AddComponent<MeshRenderer>();
            g.AddComponent<LettersDailyTask>();
        }

        foreach (var script in Engine.Objects.SelectMany(g => g.GetComponentsInChildren<MonoBehaviour>(true)).ToList())
            FillFields(script);
        Game.CoinBoosterSlider.maxValue = 250;
    }

    void LayPlayer()
    {
        Player = Make("Player", new Vector3(277.5f, PlayerY, StartZ - 0.19992f), null, "Player");
        Player.AddComponent<Rigidbody>();
        var capsule = Player.AddComponent<CapsuleCollider>();
        capsule.height = 1.2f;
        capsule.radius = 0.4f;
        // Index 0 Ben (dog), 1 Jack (turtle), 2 Tom (cat), 3 Peter (owl); the names are PlayerPrefs keys.
        Pets = new[] { "Ben", "Jack", "Tom", "Peter" }.Select(n =>
        {
            var pet = Make(n, Player.transform.position, Player.transform);
            pet.AddComponent<Animation>();
            pet.AddComponent<Rigidbody>().isKinematic = true;
            Box(pet, new Vector3(0.6f, 1f, 0.8f));
            return pet;
        }).ToArray();
        Share("characters", Pets);
        var magnet = Make("MagnetCollider", Player.transform.position, Player.transform, "magnetCoin");
        Box(magnet, new Vector3(14, 4, 24), true);
        magnet.SetActive(false);
        Share("MagnetCollider", magnet);
        Share("PlayerMoveToward", Make("PlayerMoveToward", new Vector3(Lanes[1], PlayerY, StartZ - 0.19992f)));
    }

    void LayRig()
    {
        Rig = Make("RotationCube", new Vector3(290.98f, 2.813496f, StartZ));
        var animator = Rig.AddComponent<Animator>();
        // The door clip's animation events: the door opens, then the pet jumps out.
        animator.AddEvent("OpenDoor", 0.3f, "cameraEventTrigger");
        animator.AddEvent("OpenDoor", 0.5f, "JumpCharacter");
        Rig.AddComponent<OpenDoor>();
        Share("RotationCube", Rig);
        Share("target", Rig.transform);
        Share("CubePositionStart", Make("CubePositionStart", Rig.transform.position).transform);
        var camera = Make("MainCamera", Rig.transform.position - new Vector3(0, 0, 9.28f), null, "MainCamera");
        camera.AddComponent<Camera>();
        Share("MainCamera", camera);
    }

    void LayTracks()
    {
        var parent = Make("Tracks", Vector3.zero);
        Share("ParentTrack", parent);
        Share("TrackParent", parent);
        Track1 = Track(parent.transform, "Track1", 0, "track1");
        Track2 = Track(parent.transform, "Track2", TrackLength, "track2");
        Track1.transform.Find("Trigger").gameObject.AddComponent<Track1ColliderRespawnTrack2>();
        Track2.transform.Find("Trigger").gameObject.AddComponent<Track2ColliderRespawnTrack1>();

        var coins = Make("startingCoins", Track1.transform.position, Track1.transform);
        for (int i = 0; i < 12; i++) Coin(coins.transform, Lanes[1], RunZ + 20 + 3 * i);
        Share("startingCoins", coins);

        Share("startingHurdles", Enumerable.Range(0, 4).Select(i => HurdleSet(Track1, "startingHurdles", i, RunZ)).ToArray());
        foreach (var field in typeof(GameManager).GetFields().Where(f => f.Name.Contains("HurdleTrack")))
            Share(field.Name, Enumerable.Range(0, 4).Select(i => HurdleSet(field.Name.Contains("Track1") ? Track1 : Track2, field.Name, i, 0)).ToArray());

        // The tutorial: one hurdle a lesson in the lane the player is in then, and the rival to knock out.
        Tutorial = Make("TutorialHurdles", Track1.transform.position, Track1.transform);
        Tutorial.SetActive(false);
        var group = Make("Hurdles", Tutorial.transform.position, Tutorial.transform);
        var lessons = new[] { (1, 200f), (0, 260f), (1, 380f), (2, 440f), (2, 500f), (2, 560f), (1, 620f) };
        foreach (var (lane, z) in lessons) Hurdle(group.transform, lane, z);
        Share("TutorialHurdles", Tutorial);
        Share("TutorialHurdle", Tutorial);
        Share("knockoutTutorialRival", Rival("knockoutTutorialRival", "tutorialRival1", new Vector3(Lanes[1], PlayerY, 300f)));
        var avoid = Rival("AvoidRvivalTutorial", "Untagged", new Vector3(Lanes[1], PlayerY, 530f));
        Share("AvoidRvivalTutorial", avoid);
    }

    GameObject Track(Transform parent, string name, float z, string tag)
    {
        var track = Make(name, new Vector3(0, 0, z), parent, tag);
        var ground = Make("Ground", new Vector3(Lanes[1], 0, z + TrackLength / 2), track.transform);
        Box(ground, new Vector3(40, 1, TrackLength));
        ground.AddComponent<IsGrounded>();
        Helper(track.transform, "Trigger", new Vector3(Lanes[1], 1.5f, 250), new Vector3(40, 6, 2));
        Helper(track.transform, "RespawnDailyTask", new Vector3(Lanes[1], 1.5f, 255), new Vector3(40, 6, 2)).AddComponent<RespawnDailyTask>();
        var mud = Helper(track.transform, "MudSplash", new Vector3(Lanes[1], 1f, 260), new Vector3(40, 1, 2));
        mud.AddComponent<ParticleSystem>();
        mud.AddComponent<MudSplash>();
        return track;
    }

    static GameObject Coin(Transform parent, float x, float z, string tag = "coin")
    {
        var coin = Make(tag, new Vector3(x, PlayerY, parent.position.z + z), parent, tag);
        coin.AddComponent<SphereCollider>().isTrigger = true;
        coin.AddComponent<MeshRenderer>();
        if (tag == "coin") coin.AddComponent<MoveCoin>();
        return coin;
    }

    static GameObject Hurdle(Transform group, int lane, float z, string tag = "Hurdle")
    {
        var h = Make(tag, new Vector3(Lanes[lane], Ground + 0.75f, group.position.z + z), group, tag);
        Box(h, new Vector3(2, 1.5f, 1));
        return h;
    }

    // A hurdle set: child 0 holds the hurdles (a hit finds the set two parents up), child 1 is
    // where the next letter of the daily word appears. Pick-ups lie in the lanes between.
    static GameObject HurdleSet(GameObject track, string name, int index, float from)
    {
        var set = Make(name + " " + index, track.transform.position, track.transform);
        var group = Make("Hurdles", set.transform.position, set.transform);
        Make("LetterPoint", new Vector3(Lanes[2], PlayerY, track.transform.position.z + from + 100), set.transform);
        Hurdle(group.transform, 1, from + 180);
        Hurdle(group.transform, 2, from + 260);
        Hurdle(group.transform, 0, from + 340);
        // A raised truck trailer: roll under it.
        var truck = Hurdle(group.transform, 0, from + 300, "truck");
        truck.transform.position += new Vector3(0, 1f, 0);
        truck.GetComponent<BoxCollider>().size = new Vector3(2, 1.5f, 4);
        var pickups = new[] { "coinSet", "giftBox", "magnet", "powerUp", "multiplier" };
        for (int i = 0; i < pickups.Length; i++) Coin(set.transform, Lanes[1], from + 110 + 12 * i, pickups[i]);
        for (int i = 0; i < 3; i++) Coin(set.transform, Lanes[0], from + 160 + 3 * i);
        set.SetActive(false);
        return set;
    }

    static GameObject Rival(string name, string tag, Vector3 position)
    {
        var rival = Make(name, position, null, tag);
        Box(rival, new Vector3(0.8f, 1.2f, 0.8f));
        var model = Make("Model", position, rival.transform);
        model.AddComponent<Animation>();
        model.AddComponent<Rigidbody>().isKinematic = true;
        Box(model, new Vector3(0.6f, 1f, 0.6f)).enabled = false;
        return rival;
    }

    void LayBots()
    {
        var front = Make("BotManager", new Vector3(0, 0, 0));
        var back = Make("BotsBackStartManager", new Vector3(0, 0, 0));
        Share("BotManager", front);
        Share("BotsBackStartManager", back);
        var cubes = new GameObject[4];
        var backCubes = new GameObject[4];
        // The rivals ahead race at 15 a second, from the side lanes to the middle once near the
        // runner, who catches the first at about z 400. The ones behind start behind the start line and run 5 a second faster than
        // the runner: one in the middle lane, the others in the right lane.
        float[] frontZ = { RunZ + 100, RunZ + 200, RunZ + 250, RunZ + 300 };
        for (int i = 0; i < 4; i++)
        {
            var holder = Make("Bot" + (i + 1) + " holder", new Vector3(0, 0, frontZ[i]), front.transform);
            var bot = Bot(holder.transform, "Bot" + (i + 1), Lanes[i % 2 * 2]);
            Helper(bot.transform, "KnockOutBots", new Vector3(0, 1, -1), new Vector3(12, 2, 0.5f)).AddComponent<KnockOutBots>();
            cubes[i] = Make("BotCube" + (i + 1), bot.transform.position + Vector3.forward, front.transform);
            var backHolder = Make("Bot" + (i + 5) + " holder", new Vector3(0, 0, StartZ - 20 - 10 * i), back.transform);
            var backBot = Bot(backHolder.transform, "Bot" + (i + 5), Lanes[i == 0 ? 1 : 2]);
            Helper(backBot.transform, "OverTake", new Vector3(0, 1, 0), new Vector3(12, 2, 0.5f)).AddComponent<OverTake>();
            backCubes[i] = Make("BotBackCube" + (i + 1), backBot.transform.position + Vector3.forward, back.transform);
        }
        Share("BotCube", cubes);
        Share("BotBackCube", backCubes);
        // Around the runner: rivals ahead start racing, those left behind are sent far ahead,
        // those coming from behind start chasing.
        Helper(Player.transform, "ActivateBot", new Vector3(0, 0, 30), new Vector3(40, 4, 54)).AddComponent<ActivateBot>();
        Helper(Player.transform, "ActivateBackBots", new Vector3(0, 0, -19), new Vector3(40, 4, 42)).AddComponent<ActivateBackBots>();
        Helper(Player.transform, "DeactivateBot", new Vector3(0, 0, -55), new Vector3(40, 4, 10)).AddComponent<DeactivateBot>();

        var starts = Make("StartsBots", new Vector3(0, 0, 0));
        Share("StartsBots", starts);
        Share("startBots", Enumerable.Range(0, 3).Select(i =>
        {
            var g = Make("StartBot" + i, new Vector3(Lanes[i], Ground, StartZ + 5), starts.transform);
            g.AddComponent<Animation>();
            return g;
        }).ToArray());
    }

    // A trigger that only scripts notice: on the Ignore Raycast layer, so no ray stops at it.
    static GameObject Helper(Transform parent, string name, Vector3 offset, Vector3 size)
    {
        var g = Make(name, (parent == null ? Vector3.zero : parent.position) + offset, parent);
        g.layer = 2;
        Box(g, size, true);
        return g;
    }

    static GameObject Bot(Transform holder, string tag, float x)
    {
        var bot = Make(tag, new Vector3(x, Ground, holder.position.z), holder, tag);
        var body = bot.AddComponent<Rigidbody>();
        body.isKinematic = true;
        var capsule = bot.AddComponent<CapsuleCollider>();
        capsule.center = new Vector3(0, 0.6f, 0);
        capsule.height = 1.2f;
        capsule.radius = 0.4f;
        var model = Make("Model", bot.transform.position, bot.transform);
        model.AddComponent<Animation>();
        model.AddComponent<Rigidbody>().isKinematic = true;
        Box(model, new Vector3(0.6f, 1f, 0.6f));
        return bot;
    }

    void Share(string field, object value) => placeholders[field] = value;

    /// <summary>Assigns each public field of a script that is still empty: the object laid out under
    /// that name, or a blank placeholder named after the field.</summary>
    void FillFields(MonoBehaviour script)
    {
        foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(script) != null && !(f.GetValue(script) is Array a && a.Length == 0)) continue;
            if (f.FieldType.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType.GetElementType())
                || typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType))
                f.SetValue(script, Placeholder(f.Name, f.FieldType, Shared(f.Name) ? null : script.transform));
        }
    }

    // A field that both the menu and the run name stands on its own; the others belong to their
    // script's screen and show only while it is active.
    static bool Shared(string field) =>
        typeof(UIHandler).GetField(field) != null && typeof(GameManager).GetField(field) != null;

    // Panels, screens and pop-ups start hidden, as the scene keeps them until the scripts show them.
    static bool StartsHidden(string name) =>
        new[] { "panel", "screen", "pop_up", "countdown", "comingsoon" }.Any(w => name.ToLower().Contains(w));

    object Placeholder(string name, Type type, Transform parent)
    {
        if (!placeholders.TryGetValue(name, out var value))
        {
            if (type.IsArray)
            {
                int n = Lengths.TryGetValue(name, out var len) ? len : 4;
                var array = Array.CreateInstance(type.GetElementType(), n);
                for (int i = 0; i < n; i++) array.SetValue(Blank(name + " " + i, type.GetElementType(), parent), i);
                value = array;
            }
            else value = Blank(name, type, parent);
            placeholders[name] = value;
        }
        if (type.IsInstanceOfType(value)) return value;
        return value is GameObject g ? Component(g, type) : value is Component c ? (type == typeof(GameObject) ? c.gameObject : (object)Component(c.gameObject, type)) : null;
    }

    static readonly Type[] BlankParts = { typeof(Animator), typeof(Animation), typeof(Image), typeof(Text), typeof(CanvasGroup), typeof(MeshRenderer), typeof(AudioSource), typeof(ParticleSystem), typeof(Camera), typeof(Button) };

    // Missing art: an empty object far below the track, carrying what the scripts ask of it.
    static object Blank(string name, Type type, Transform parent)
    {
        if (type == typeof(AudioClip)) return new AudioClip();
        var g = Make(name, new Vector3(0, -1000, 0), parent);
        // The run's prompt images (left, right, jump, down, start) too.
        if (type == typeof(GameObject) && StartsHidden(name) || type == typeof(Image) && name.EndsWith("Image") && typeof(GameManager).GetField(name) != null)
            g.SetActive(false);
        foreach (var part in BlankParts) Component(g, part);
        var child = Make(name + " text", g.transform.position, g.transform);
        child.AddComponent<Text>();
        return type == typeof(GameObject) ? g : (object)Component(g, type);
    }

    static Component Component(GameObject g, Type type)
    {
        var have = g.GetComponent(type);
        if (have != null) return have;
        var add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
        return (Component)add.Invoke(g, null);
    }
}
