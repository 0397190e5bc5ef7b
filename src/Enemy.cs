using UnityEngine;

public class Enemy : MonoBehaviour
{
    public enum Direction { Left, Right }

    /// <summary>
    /// Returns true when the facing is opposite the given direction: y=0 pairs with Right and y=180
    /// pairs with Left.
    /// </summary>
    protected virtual bool DirectionCheck(Direction direction)
    {
        if (transform.rotation.eulerAngles.y == 0 && direction == Direction.Right)
            return true;
        if (transform.rotation.eulerAngles.y == 180 && direction == Direction.Left)
            return true;
        return false;
    }

    /// <summary>
    /// Turns round to face the direction when facing away from it.
    /// </summary>
    public void Turn(Direction direction)
    {
        if (DirectionCheck(direction))
            transform.rotation = Quaternion.Euler(0, transform.rotation.eulerAngles.y == 0 ? 180 : 0, 0);
    }
}
