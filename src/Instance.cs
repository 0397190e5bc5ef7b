/*
 * Generic singleton base: each subclass gets one static instance, and its own Awake must set it.
 */
using UnityEngine;

public abstract class Instance<T> : MonoBehaviour
{
    protected abstract void Awake();

    public static T instance { get; protected set; }
}
