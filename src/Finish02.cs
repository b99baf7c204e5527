using UnityEngine;

/// <summary>
/// Same as Finish01 but keeps the level 2 best under "Score2".
/// </summary>
public class Finish02 : MonoBehaviour
{

    public GUIStyle style3;

    //If object entered collider
    void OnTriggerEnter(Collider other)
    {
        //Gets saved score for level 2
        float score = PlayerPrefs.GetFloat("Score2");
        //Gets time score from time counter
        var timeScore = GameObject.Find("Camera").GetComponent<TimeCounter>().timeScore;

        //If current score is lower or score equal to 0, save current score
        if (timeScore < score || score == 0)
        {
            // PlayerPrefs returns 0 for a missing key, so 0 marks an unset best time.
            PlayerPrefs.SetFloat("Score2", timeScore);
            
        }
        // Shares the "LastScore" key with level 1; the win screen shows whichever finished last.
        PlayerPrefs.SetFloat("LastScore", timeScore);
        //Load next scene
        Application.LoadLevel("YouWin");
    }
}
