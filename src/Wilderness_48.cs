/*
 * Level setup that sets the enemy count to 15, then spawns skeletons, two fat giant A and two
 * ghouls. Removed ghouls and fat giants are replaced until four of each kind have existed. The
 * counters start at 2 for the opening pair of each kind, which allows two replacements per kind.
 * The first fat giant A removal also starts two cannibal flower spawns. The static coroutines run
 * on the scene manager, while the counters belong to this instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Wilderness_48 : Wilderness
{
    int ghoulAmount = 2;
    int fatGiantAmount = 2;
    bool isCreatFlower;
    public override void Main()
    {
        base.Main();
        AttackSenceManager.instance.enemyAmount = 15;
        AttackSenceManager.instance.StartCoroutine(Do());
    }

    static IEnumerator Do()
    {
        // The integer Random.Range(1, 3) gives 1 or 2.
        AttackSenceManager.instance.CreatMonsters(AttackSenceManager.instance.GetCurrentScene().Skeleton, 5, UnityEngine.Random.Range(1, 3));

        // Waits for both giants, each followed by a 2 or 3 second pause, before the first ghoul
        // appears.
        yield return AttackSenceManager.instance.StartCoroutine(CreatFat());

        GameObject.Instantiate(AttackSenceManager.instance.ghoul, AttackSenceManager.instance.ghoulPoint1, Quaternion.Euler(0,180,0));
        // The second ghoul comes 3 or 4 seconds later, at the other point and facing the other
        // way.
        yield return new WaitForSeconds(UnityEngine.Random.Range(3, 5));
        GameObject.Instantiate(AttackSenceManager.instance.ghoul, AttackSenceManager.instance.ghoulPoint2, Quaternion.identity);
    }

    static IEnumerator CreatFat()
    {
        for (int i = 0; i < 2; i++)
        {
            AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantA);
            yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));
        }
    }

    public override void RemoveGhoul(Transform transform)
    {
        // Each removal schedules one replacement while ghoulAmount is below 4: 2 becomes 3, 3
        // becomes 4, then no more.
        if (ghoulAmount < 4)
        {
            ghoulAmount++;
            // Position and rotation are copied as values now, so the replacement does not depend
            // on the removed object after the 2 second delay.
            AttackSenceManager.instance.StartCoroutine(CreatGhoul(transform.position, transform.rotation));
        }
    }

    static IEnumerator CreatGhoul(Vector2 position, Quaternion rotation)
    {
        yield return new WaitForSeconds(2f);
        GameObject.Instantiate(AttackSenceManager.instance.ghoul, position, rotation);
    }

    public override void RemoveFatGiantA()
    {
        // Each fat giant A removal adds an immediate replacement until fatGiantAmount reaches 4.
        if (fatGiantAmount < 4)
        {
            fatGiantAmount++;
            AttackSenceManager.instance.CreatFat(AttackSenceManager.instance.fatGiantA);
        }

        // isCreatFlower makes only the first fat giant A removal spawn flowers.
        if (!isCreatFlower)
        {
            isCreatFlower = true;
            AttackSenceManager.instance.StartCoroutine(CreatFlower());
        }
    }

    static IEnumerator CreatFlower()
    {
        GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
        // The second flower appears 4 to 6 seconds after the first.
        yield return new WaitForSeconds(UnityEngine.Random.Range(4, 7));
        GameObject.Instantiate(AttackSenceManager.instance.wildCannibals);
    }
}
