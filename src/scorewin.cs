/*
 * Shows the latest finish time, which Finish01 and Finish02 both store as LastScore.
 */
using UnityEngine;

public class scorewin : MonoBehaviour {

    public GUIStyle style2;

    void OnGUI()
    {
        float score = PlayerPrefs.GetFloat("LastScore");
        GUI.Label(new Rect(Screen.width / 3, Screen.height/5, 500, 500), score.ToString("00.00"), style2);
    }
}
