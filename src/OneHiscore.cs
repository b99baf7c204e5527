/*
 * Draws the fastest level 1 time saved by Finish01, read again each GUI pass.
 */
using UnityEngine;

public class OneHiscore : MonoBehaviour
{

    public GUIStyle style2;


    void OnGUI()
    {
        float score = PlayerPrefs.GetFloat("Score");
        GUI.Label(new Rect(Screen.width / 2, Screen.height / 4, 500, 500), score.ToString("00.00"), style2);
    }
}
