/*
 * PlayMaker action that puts its transform four units to one side of the knight, at the fixed
 * height y, then finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class AssassinAppear : TransformAction
{
    public float y;//高度
    public override void OnEnter()
    {
        float posx = 0f;

        // Near the left edge (x below -10) it appears to the knight's right, and near the right
        // edge (x above 10) to its left. Otherwise the integer Random.Range(0, 3) gives 0, 1 or 2,
        // so the right side is chosen two times in three.
        if (FatKnight.Instance.transform.position.x < -10)
        {
            posx = FatKnight.Instance.transform.position.x + 4;
        }
        else if (FatKnight.Instance.transform.position.x > 10)
        {
            posx = FatKnight.Instance.transform.position.x - 4;
        }
        else
        {
            if (Random.Range(0, 3) != 0)
            {
                posx = FatKnight.Instance.transform.position.x + 4;
            }
            else
            {
                posx = FatKnight.Instance.transform.position.x - 4;
            }
        }
        transform.position = new Vector3(posx, y, 0);
        Finish();
    }
}
