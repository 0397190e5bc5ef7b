/*
 * On each enable, including in edit mode, it jumps to a random point within ±10 by ±5 and plays
 * its sound.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Fireworks : MonoBehaviour
{
    public AudioSource audioSource;
    private void OnEnable()
    {
        transform.position = new Vector3(Random.Range(-10f, 10), Random.Range(-5f, 5));
        audioSource.Play();
    }
}
