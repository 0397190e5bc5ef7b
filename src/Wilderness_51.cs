/*
 * Level setup that sets the enemy count to 21. It spawns slimes and a cannibal flower, more slimes
 * and big skeletons, big slimes, two ghouls, then four fat giants 3 to 4 seconds apart. Removed
 * ghouls are replaced after 2 seconds until four have existed. Removed cannibal flowers are
 * replaced at once until three have existed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Wilderness_51 : Wilderness
{
    /// <summary>
    /// Starts at 1 for the single opening flower, allowing two replacements.
    /// </summary>
    int cannibalFlowerAmount = 1;
    /// <summary>
    /// Starts at 2 for the two opening ghouls, allowing two replacements.
    /// </summary>
    int ghoulAmount = 2;
    public override void Main()
    {
        base.Main();
        AttackSenceManager.instance.enemyAmount = 21;
        AttackSenceManager.instance.StartCoroutine(Do());
    }

    static IEnumerator Do()     //制造怪物
    {
        yield return AttackSenceManager.instance.CreatSlimes(AttackSenceManager.instance.GetCurrentScene().slime, 3, 1, 2);
        GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
        AttackSenceManager.instance.CreatSlimes(AttackSenceManager.instance.GetCurrentScene().slime, 1, 1, 2);
        AttackSenceManager.instance.CreatMonsters(AttackSenceManager.instance.GetCurrentScene().BigSkeleton, 3, UnityEngine.Random.Range(2, 3));

        // The ghouls wait until this big slime spawn has finished.
        yield return AttackSenceManager.instance.CreatSlimes(AttackSenceManager.instance.GetCurrentScene().bigSlime, 3, 1, 2);  //制造第一波怪物
        GameObject.Instantiate(AttackSenceManager.instance.ghoul, AttackSenceManager.instance.ghoulPoint1, Quaternion.Euler(0, 180, 0));
        // The second ghoul comes 3 or 4 seconds later, at the other point and facing the other
        // way.
        yield return new WaitForSeconds(UnityEngine.Random.Range(3, 5));
        GameObject.Instantiate(AttackSenceManager.instance.ghoul, AttackSenceManager.instance.ghoulPoint2, Quaternion.identity);

        AttackSenceManager.instance.StartCoroutine(CreatFat());
    }

    /// <summary>
    /// Spawns A, A, B, B with three gaps of 3 or 4 seconds each, so the last giant arrives 9 to 12
    /// seconds after the first.
    /// </summary>
    static IEnumerator CreatFat()
    {
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantA);
        yield return new WaitForSeconds(UnityEngine.Random.Range(3, 5));
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantA);
        yield return new WaitForSeconds(UnityEngine.Random.Range(3, 5));
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantB);
        yield return new WaitForSeconds(UnityEngine.Random.Range(3, 5));
        AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantB);
    }

    public override void RemoveLittleCannibalFlower()
    {
        if(cannibalFlowerAmount < 3)
        {
            cannibalFlowerAmount++;
            GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
        }
    }

    public override void RemoveGhoul(Transform transform)
    {
        if (ghoulAmount < 4)
        {
            ghoulAmount++;
            // Copies the removed ghoul's position and rotation so its replacement appears at the
            // same spot and facing 2 seconds later.
            AttackSenceManager.instance.StartCoroutine(CreatGhoul(transform.position, transform.rotation));
        }
    }
    static IEnumerator CreatGhoul(Vector2 position, Quaternion rotation)
    {
        yield return new WaitForSeconds(2f);
        GameObject.Instantiate(AttackSenceManager.instance.ghoul, position, rotation);
    }
}
