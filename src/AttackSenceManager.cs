using System.Collections;
using UnityEngine;

/// <summary>
/// The battle scene's manager: starts the stage's wave script and spawns its monsters.
/// </summary>
public class AttackSenceManager : Instance<AttackSenceManager>
{
    public int stage = 48;
    public int enemyAmount;

    public SceneMonsters sceneMonsters;
    public GameObject ghoul;
    public GameObject fatGiantA;
    public GameObject fatGiantB;
    public GameObject wildCannibals;
    public GameObject fieryDragon;
    public Vector3 ghoulPoint1;
    public Vector3 ghoulPoint2;

    Wilderness waveSpawn;

    protected override void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// The wave script is found by the stage number: Wilderness_48 for stage 48.
    /// </summary>
    void Start()
    {
        waveSpawn = (Wilderness)System.Activator.CreateInstance(System.Type.GetType("Wilderness_" + stage));
        waveSpawn.Main();
    }

    public Wilderness GetCurrentWaveSpawn()
    {
        return waveSpawn;
    }

    public SceneMonsters GetCurrentScene()
    {
        return sceneMonsters;
    }

    public Coroutine CreatMonsters(GameObject prefab, int amount, float interval)
    {
        return StartCoroutine(Creat(prefab, amount, interval, interval));
    }

    /// <summary>
    /// Slimes come one after another, a random time from min to max seconds apart.
    /// </summary>
    public Coroutine CreatSlimes(GameObject prefab, int amount, float min, float max)
    {
        return StartCoroutine(Creat(prefab, amount, min, max));
    }

    IEnumerator Creat(GameObject prefab, int amount, float min, float max)
    {
        for (int i = 0; i < amount; i++)
        {
            if (i > 0)
                yield return new WaitForSeconds(Random.Range(min, max));
            Instantiate(prefab);
        }
    }

    public void CreatFat(GameObject prefab)
    {
        Instantiate(prefab);
    }

    /// <summary>
    /// Pauses the game; waits in scaled time hold until the restart.
    /// </summary>
    public void GameOver()
    {
        Time.timeScale = 0;
    }

    public void GameRestart()
    {
        StopAllCoroutines();
        Time.timeScale = 1;
        Start();
    }
}

/// <summary>
/// A map's monster prefabs.
/// </summary>
[System.Serializable]
public class SceneMonsters
{
    public GameObject Skeleton;
    public GameObject BigSkeleton;
    public GameObject slime;
    public GameObject bigSlime;
}
