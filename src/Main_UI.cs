/*
 * On Start it sets canvas scaling and camera size by comparing the screen aspect ratio with 16:9.
 */
using UnityEngine;
using UnityEngine.UI;

public class Main_UI : MonoBehaviour
{
    public GameObject startObject;
    public GameObject loadObject;
    public GameObject settingObject;
    public GameObject languageObject;
    public GameObject personnelObject;

    public GameObject bgObject;
    public GameObject gateObject;
    public GameObject borderObject;

    public GameObject startImageObject;
    public GameObject jqbg;

    private void Start()
    {
        float constThreshold = 16.0f / 9.0f;

        CanvasScaler canvasScaler = GetComponent<CanvasScaler>();

        // At 16:9 or wider the canvas matches height (1), and narrower screens match width (0).
        // For example, 1920x1080 gives about 1.778 and matches height.
        canvasScaler.matchWidthOrHeight = ((float)Screen.width / Screen.height) >= constThreshold ? 1 : 0;

        // The 0.001 tolerance applies here but not to the scaler above. A ratio of 1.777 therefore
        // scales by width, yet still gets size 10.
        if((float)Screen.width / Screen.height + 0.001f >= constThreshold)
        {
            Camera.main.orthographicSize = 10;
            return;
        }
        // Narrower screens get the larger orthographic size of 13, which shows more world height.
        if((float)Screen.width / Screen.height < constThreshold)
        {
            Camera.main.orthographicSize = 13;
            return;
        }
    }

    private void Update()
    {

    }
}
