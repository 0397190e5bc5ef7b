/*
 * At Start it registers its UnityEvent for the product id with the purchaser, and Shop buys that
 * id. Both calls are skipped while no purchaser instance exists.
 */
using UnityEngine.Events;
using UnityEngine;

public class IAPClick : MonoBehaviour
{
    public string id;
    public UnityEvent unityEvent;

    private void Start()
    {
        Purchaser.instance?.SetEvent(id, unityEvent);
    }

    public void Shop()
    {
        Purchaser.instance?.BuyProductID(id);
    }
}
