using UnityEngine;

/// <summary>
/// Something dropped on the ground; a Walk drop is picked up when the knight walks onto it.
/// </summary>
public class DropObjects : MonoBehaviour
{
    public enum OperationType { Walk }

    public string eventName;
    public PlayMakerFSM playMakerFSM;
    public OperationType operationType;

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (operationType == OperationType.Walk && collision.gameObject == FatKnight.Instance.gameObject)
            playMakerFSM.SendEvent(eventName);
    }
}
