using UnityEngine;

public class Finish01 : MonoBehaviour {

    public GUIStyle style;


    //If object enter collider
    void OnTriggerEnter(Collider other)
    {
        //Get saved level 1 score
        float score = PlayerPrefs.GetFloat("Score");
        //Get time score from time counter
        var timeScore = GameObject.Find("Camera").GetComponent<TimeCounter>().timeScore;

        // A stored 0 means no level 1 time yet, so the first finish always counts.
        if(timeScore < score || score == 0){
            PlayerPrefs.SetFloat("Score", timeScore);   
        }
        // Kept for the win screen, whether or not it beat the best time.
        PlayerPrefs.SetFloat("LastScore", timeScore);
        //Load next scene
        Application.LoadLevel("YouWin");
    }
}
