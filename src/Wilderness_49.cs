/*
 * Level setup that sets the enemy count to 16, then spawns skeletons, big skeletons, two fat giant
 * B and two cannibal flowers. Removing a fat giant B spawns another until four have existed.
 * Removing a cannibal flower spawns another until five have existed. Both counters start at 2 to
 * account for the opening pair of each kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Wilderness_49 : Wilderness
{
    private int fatGiantAmount = 2;
    private int cannibalFlowerAmount = 2;
    public override void Main()
    {
        base.Main();
        AttackSenceManager.instance.enemyAmount = 16;
        AttackSenceManager.instance.StartCoroutine(Do());
    }

    static IEnumerator Do()     //制造怪物
    {
        // The integer Random.Range(1, 3) gives 1 or 2 for each monster group.
        yield return AttackSenceManager.instance.CreatMonsters(AttackSenceManager.instance.GetCurrentScene().Skeleton, 2, UnityEngine.Random.Range(1, 3));
        AttackSenceManager.instance.CreatMonsters(AttackSenceManager.instance.GetCurrentScene().BigSkeleton, 5, UnityEngine.Random.Range(1, 3));

        // Flowers start only after both giants and their 2 or 3 second pauses have finished.
        yield return AttackSenceManager.instance.StartCoroutine(CreatFat());
        AttackSenceManager.instance.StartCoroutine(CreatFlower());
    }

    static IEnumerator CreatFlower()
    {
        GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
        yield return new WaitForSeconds(UnityEngine.Random.Range(4, 7));
        GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
    }

    static IEnumerator CreatFat()
    {
        for (int i = 0; i < 2; i++)
        {
            AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantB);
            // The integer Random.Range(2, 4) gives a 2 or 3 second gap after each giant.
            yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));
        }
    }

    public override void RemoveFatGiantB()
    {
        // Two replacements at most: the counter goes 2 to 3 to 4.
        if (fatGiantAmount < 4)
        {
            fatGiantAmount++;
            AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantB);
        }
    }

    public override void RemoveLittleCannibalFlower()
    {
        // Three replacements at most: the counter goes from 2 up to 5.
        if (cannibalFlowerAmount < 5)
        {
            cannibalFlowerAmount++;
            GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
        }
    }
}
