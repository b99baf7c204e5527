using UnityEngine;

/// <summary>
/// Returns to the menu once one second of scaled time has passed.
/// </summary>
public class youwin : MonoBehaviour {

    private float timeCounter;
	// Use this for initialization
	void Start () {
		timeCounter = 0;
	}

	// Update is called once per frame
	void Update () {
        timeCounter += Time.deltaTime;
        if (timeCounter >= 1)
        {
            Application.LoadLevel("Menu");
        }
	}
}
