/*
 * Draws the fastest level 2 time saved by Finish02, reading Score2 each GUI pass.
 */
using UnityEngine;

public class TwoHiscore : MonoBehaviour
{

    public GUIStyle style2;


    void OnGUI()
    {
        float score = PlayerPrefs.GetFloat("Score2");
        GUI.Label(new Rect(Screen.width / 2, Screen.height / 3, 500, 500), score.ToString("00.00"), style2);
    }
}
