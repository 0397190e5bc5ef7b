using UnityEngine;

/// <summary>
/// The knight.
/// </summary>
public class FatKnight : MonoBehaviour
{
    public static FatKnight Instance;

    public PlayMakerFSM playMakerFSM;
    public int level = 1;
    public float exp;
    public float maxExp = 100;
    public float HP = 100;
    public float MaxHp = 100;

    void Awake()
    {
        Instance = this;
    }
}
