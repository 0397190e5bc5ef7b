using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Does the part that the engine and its scenes do in Unity: loads the menu and a battle, then runs
/// the stage given (48 to 51) for the seconds given, printing once a second what it has spawned.
/// Usage: dotnet run --project example -- 48 30
/// </summary>
static class Program
{
    /// <summary>
    /// A new GameObject, inactive until the setup has set its components' fields, as a scene loads.
    /// </summary>
    static GameObject Load(string name, Action<GameObject> setup)
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(false);
        setup(gameObject);
        gameObject.SetActive(true);
        return gameObject;
    }

    static T Blank<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    static void Main(string[] args)
    {
        int stage = args.Length > 0 ? int.Parse(args[0]) : 48;
        int seconds = args.Length > 1 ? int.Parse(args[1]) : 30;

        // The menu.
        Camera.main = Blank<Camera>("Main Camera");
        Load("Canvas", o => { o.AddComponent<CanvasScaler>(); o.AddComponent<Main_UI>(); });
        Load("Language", o =>
        {
            var ui = o.AddComponent<Language_UI>();
            ui.ChineseSimplified = Blank<PlayMakerFSM>("ChineseSimplified");
            ui.English = Blank<PlayMakerFSM>("English");
            ui.ChineseTraditional = Blank<PlayMakerFSM>("ChineseTraditional");
        });
        Load("Ads", o => o.AddComponent<InitializAds>());
        Load("Purchaser", o => o.AddComponent<Purchaser>());
        Load("NoAdsButton", o =>
        {
            var click = o.AddComponent<IAPClick>();
            click.id = "noads";
            click.unityEvent = new UnityEvent();
            click.unityEvent.AddListener(o.AddComponent<NoAds>().Ads);
        });

        // The battle.
        AttackSenceManager manager = null;
        Load("AttackSenceManager", o =>
        {
            manager = o.AddComponent<AttackSenceManager>();
            manager.stage = stage;
            manager.sceneMonsters = new SceneMonsters { Skeleton = new GameObject("Skeleton"), BigSkeleton = new GameObject("BigSkeleton"), slime = new GameObject("Slime"), bigSlime = new GameObject("BigSlime") };
            manager.ghoul = new GameObject("Ghoul");
            manager.fatGiantA = new GameObject("FatGiantA");
            manager.fatGiantB = new GameObject("FatGiantB");
            manager.wildCannibals = new GameObject("CannibalFlower");
            manager.fieryDragon = new GameObject("FieryDragon");
            manager.ghoulPoint1 = new Vector3(-8, 0);
            manager.ghoulPoint2 = new Vector3(8, 0);
        });
        Load("FatKnight", o => o.AddComponent<FatKnight>().playMakerFSM = o.AddComponent<PlayMakerFSM>());
        Load("AttackManager", o => o.AddComponent<AttackManager>());
        Load("PlayerHPBar", o =>
        {
            var bar = o.AddComponent<PlayerHPBar>();
            bar.hp = Blank<Image>("hp");
            bar.hp_2 = Blank<Image>("hp_2");
        });
        Load("PlayerExpBar", o =>
        {
            var bar = o.AddComponent<PlayerExpBar>();
            bar.text = Blank<TextMeshProUGUI>("level");
            bar.image = Blank<Image>("exp");
        });

        Console.WriteLine($"Stage {stage}, {seconds} s");
        for (int second = 1; second <= seconds; second++)
        {
            Time.Run(1);
            var spawned = GameObject.live.Where(o => o.name.EndsWith("(Clone)")).GroupBy(o => o.name.Replace("(Clone)", ""));
            Console.WriteLine($"{second,3} s  enemyAmount {manager.enemyAmount,2}  " + string.Join(", ", spawned.Select(g => $"{g.Key} x{g.Count()}")));
        }
    }
}
