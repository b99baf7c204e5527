using UnityEngine;

/// <summary>
/// P toggles pause; timeScale 0 makes Time.deltaTime 0, freezing the timer and ship movement.
/// </summary>
public class Pause : MonoBehaviour {

    /// <summary>
    /// Only this flag drives timeScale, which is rewritten every frame, so other code setting it is
    /// overridden next frame.
    /// </summary>
    private bool pause;

    //Initializing function, before first frame
	void Start () {
        //Sets pause variable to false
        pause = false;

	}
	
    //Function that updates each frame
	void Update () {
        //Waits for key P to be pressed
        if(Input.GetKeyDown(KeyCode.P)){
            //Inverts pause state
            pause = !pause;
        }

        //If pause state is true
        if(pause){
            //Slows down time by multiplaying it by 0
            Time.timeScale = 0;
            
        }

        //If game is unpaused
        else { 
            //Speeds up to normal speed
            Time.timeScale = 1;
       
        }

        
	}
}
