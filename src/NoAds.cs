/*
 * Hides itself on Awake once the saved NoAds key exists. Ads saves that key and hides the object
 * one frame later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NoAds : MonoBehaviour
{
    private void Awake()
    {
        if(ES3.KeyExists("NoAds"))
        {
            gameObject.SetActive(false);
        }
    }

    public void Ads()
    {
        ES3.Save("NoAds", true);
        StartCoroutine(Do());
    }

    IEnumerator Do()
    {
        yield return null;
        gameObject.SetActive(false);
    }
}
