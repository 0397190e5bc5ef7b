/*
 * Enemy whose direction check passes only for Left at a y rotation of exactly 0 degrees, or for
 * Right at exactly 180 degrees.
 */
using UnityEngine;

public class FatGiantB : Enemy
{
    protected override bool DirectionCheck(Direction direction)
    {
        if (transform.rotation.eulerAngles.y == 0 && direction == Enemy.Direction.Left)
            return true;
        if (transform.rotation.eulerAngles.y == 180 && direction == Enemy.Direction.Right)
            return true;
        return false;
    }
}
