using System.Collections.Generic;
using UnityEngine.Events;

public class Purchaser : Instance<Purchaser>
{
    readonly Dictionary<string, UnityEvent> events = new Dictionary<string, UnityEvent>();

    protected override void Awake()
    {
        instance = this;
    }

    public void SetEvent(string id, UnityEvent unityEvent)
    {
        events[id] = unityEvent;
    }

    /// <summary>
    /// The product's event is invoked only when the store says it is paid.
    /// </summary>
    public void BuyProductID(string id)
    {
        if (AppStore.Purchase(id) && events.TryGetValue(id, out UnityEvent unityEvent))
            unityEvent.Invoke();
    }
}
