using UnityEngine;

/// <summary>
/// Level timer read by the finish triggers; it stops while timeScale is 0.
/// </summary>
public class TimeCounter : MonoBehaviour {

	public float timeScore;
    public GUIStyle style;
   
	// Use this for initialization
	void Start () {
       
		timeScore = 0f;
        
	}

    //Update is called once per frame
    void Update () {

        // Accumulates scaled frame time, e.g. 60 frames of 0.0167 s add about 1.00.
        timeScore = timeScore + Time.deltaTime;
    }


    //Updates GUI text
    void OnGUI() {
        GUI.Label(new Rect(Screen.width / 2, 20, 500, 100), timeScore.ToString("00.00"), style);
    }
}
