/*
 * While held, this control sends the knight's FSM "right" or "left" every frame, depending on
 * which side of 0.5 the slider sits. It sends moveOver before any change of side. On release it
 * recentres the slider and sends moveOver 0.1 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class MoveButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    string eventName;

    public Slider slider;

    bool isDown;
    void Update()
    {
        if(isDown)
        {
            // A value of exactly 0.5 counts as left.
            if(slider.value > 0.5f)
            {
                Move("right");
            }
            else
            {
                Move("left");
            }
        }
    }

    void Move(string dir)
    {
        // moveOver is not sent on the first frame of a press, because Stop leaves eventName null.
        // It is sent only when the side switches mid-press.
        if (!string.IsNullOrEmpty(eventName) && !eventName.Equals(dir))
                FatKnight.Instance.playMakerFSM.SendEvent("moveOver");
        eventName = dir;
        FatKnight.Instance.playMakerFSM.SendEvent(eventName);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isDown = true;
        // Cancels a delayed moveOver left over from an earlier release, so it cannot end the new
        // press's movement.
        StopAllCoroutines();
    }

    private void OnDisable()
    {
        // Disabling the object stops its coroutines, so a held press sends moveOver at once
        // instead.
        if (isDown)
        {
            Stop();
            FatKnight.Instance.playMakerFSM.SendEvent("moveOver");
        }
    }

    void Stop()
    {
        
        isDown = false;
        // After recentring, a new press moves left unless the slider is pushed above 0.5.
        slider.value = 0.5f;
        eventName = null;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Stop();
        StartCoroutine(Do());
    }

    static IEnumerator Do()
    {
        yield return new WaitForSeconds(0.1f);
        FatKnight.Instance.playMakerFSM.SendEvent("moveOver");
    }
}
