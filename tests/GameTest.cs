using System;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// The engine stand-in holds global state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, as a new scene load would, with the stand-ins reset.
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        GameObject.live.Clear();
        Time.timeScale = 1;
        Screen.width = 1920;
        Screen.height = 1080;
        Application.platform = RuntimePlatform.Android;
        Application.openedURL = null;
        File.Delete(ES3.filePath);
        AppStore.paid.Clear();
        I2.Loc.LocalizationManager.CurrentLanguage = "English";
        RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
    }

    /// <summary>
    /// Adds a component on a new GameObject, setting its fields before it wakes, as a scene does.
    /// </summary>
    protected static T Add<T>(Action<T> setup = null) where T : Component, new()
    {
        var gameObject = new GameObject(typeof(T).Name);
        gameObject.SetActive(false);
        var component = gameObject.AddComponent<T>();
        setup?.Invoke(component);
        gameObject.SetActive(true);
        return component;
    }

    protected static FatKnight Knight()
    {
        return Add<FatKnight>(knight => knight.playMakerFSM = knight.gameObject.AddComponent<PlayMakerFSM>());
    }

    /// <summary>
    /// The battle scene of a stage, with a blank prefab for each monster; the first frame starts it.
    /// </summary>
    protected static AttackSenceManager Battle(int stage)
    {
        var manager = Add<AttackSenceManager>(m =>
        {
            m.stage = stage;
            m.sceneMonsters = new SceneMonsters { Skeleton = new GameObject("Skeleton"), BigSkeleton = new GameObject("BigSkeleton"), slime = new GameObject("slime"), bigSlime = new GameObject("bigSlime") };
            m.ghoul = new GameObject("ghoul");
            m.fatGiantA = new GameObject("fatGiantA");
            m.fatGiantB = new GameObject("fatGiantB");
            m.wildCannibals = new GameObject("wildCannibals");
            m.fieryDragon = new GameObject("fieryDragon");
            m.ghoulPoint1 = new Vector3(-5, 1);
            m.ghoulPoint2 = new Vector3(5, 1);
        });
        Time.Run(Time.frameTime);
        return manager;
    }

    /// <summary>
    /// Enters the action in a new PlayMakerFSM's FSM, as its state would; the FSM's GameObject owns it.
    /// </summary>
    protected static PlayMakerFSM Enter(HutongGames.PlayMaker.FsmStateAction action)
    {
        var fsm = Add<PlayMakerFSM>();
        fsm.Enter(action);
        return fsm;
    }

    protected static int Spawned(string prefab)
    {
        return GameObject.live.Count(o => o.name == prefab + "(Clone)");
    }

    /// <summary>
    /// The monsters spawned so far, by kind in the order each kind first appeared, with counts.
    /// </summary>
    protected static string Waves()
    {
        var spawned = GameObject.live.Where(o => o.name.EndsWith("(Clone)")).GroupBy(o => o.name.Replace("(Clone)", ""));
        return string.Join(", ", spawned.Select(g => $"{g.Key} x{g.Count()}"));
    }
}
