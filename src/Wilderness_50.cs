/*
 * Level setup that sets the enemy count to 30. The opening wave spawns slimes, skeletons and one
 * fat giant of each kind. Every fat giant removal counts toward death, and the second removal
 * summons a dragon and a larger wave. Separately, the first removal of each kind spawns one
 * replacement giant of that kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Wilderness_50 : Wilderness
{
    /// <summary>
    /// One flag per kind, so each kind gets exactly one replacement giant.
    /// </summary>
    private bool isSpawnA;
    private bool isSpawnB;

    /// <summary>
    /// Counts fat giant removals of both kinds, replacements included.
    /// </summary>
    private int death;
    public override void Main()
    {
        base.Main();
        AttackSenceManager.instance.enemyAmount = 30;
        AttackSenceManager.instance.StartCoroutine(Do());
    }

    static IEnumerator Do()
    {
        // Yielding waits for this slime spawn to finish before the skeletons are created.
        yield return AttackSenceManager.instance.CreatSlimes(AttackSenceManager.instance.GetCurrentScene().slime, 3, 1, 2);
        AttackSenceManager.instance.CreatMonsters(AttackSenceManager.instance.GetCurrentScene().Skeleton, 4, UnityEngine.Random.Range(2, 3));
        yield return AttackSenceManager.instance.CreatSlimes(AttackSenceManager.instance.GetCurrentScene().slime, 1, 1, 2);  //制造第一波怪物
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantA);
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantB);
    }

    static IEnumerator DragonWave()        //凶龙出现
    {
        yield return AttackSenceManager.instance.CreatSlimes(AttackSenceManager.instance.GetCurrentScene().slime, 8, 1, 3);
        yield return AttackSenceManager.instance.CreatSlimes(AttackSenceManager.instance.GetCurrentScene().bigSlime, 5, 1, 3);
        // These giants also pass through RemoveFatGiantA and RemoveFatGiantB. Their removals raise
        // death past 2 without starting another dragon. They get a replacement only if that kind's
        // flag is still unset.
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantA);
        yield return new WaitForSeconds(UnityEngine.Random.Range(1, 3));
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantB);
        AttackSenceManager.instance.StartCoroutine(CreatFlower());
    }

    static IEnumerator CreatFlower()
    {
        GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
        yield return new WaitForSeconds(UnityEngine.Random.Range(4, 7));
        GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
    }

    public override void RemoveFatGiantA()
    {
        // CreatDragon runs before the replacement check, so every removal counts, whether of an
        // original giant or a replacement.
        CreatDragon();

        if(!isSpawnA)
        {
            isSpawnA = true;
            AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantA);
        }
    }

    public override void RemoveFatGiantB()
    {
        CreatDragon();
        if (!isSpawnB)
        {
            isSpawnB = true;
            AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantB);
        }
    }

    private void CreatDragon()
    {
        death++;

        // Triggers only on the exact second removal. For example, removals 1, 2, 3 and 4 start the
        // dragon once, at 2, and later removals only count.
        if(death == 2)
        {
            GameObject.Instantiate(AttackSenceManager.instance.fieryDragon);
            AttackSenceManager.instance.StartCoroutine(DragonWave());
        }
    }
}
