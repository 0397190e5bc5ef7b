/*
 * A drop object holding a count; Reset fills in its editor defaults.
 */
using UnityEngine;


public class DropBullet : DropObjects {
    public int count = 1;
    /// <summary>
    /// Unity calls Reset when the component is added or reset in the editor.
    /// </summary>
    void Reset() { 
        eventName = "PickSkeleton";
        playMakerFSM = GetComponent<PlayMakerFSM>();
        operationType = OperationType.Walk;
     }
}
