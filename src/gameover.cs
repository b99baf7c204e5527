using UnityEngine;

/// <summary>
/// Any collider entering this trigger ends the run with the game over scene.
/// </summary>
public class gameover : MonoBehaviour {

	//If object enter collider
	void OnTriggerEnter (Collider other)
	{
		//Load next level
		Application.LoadLevel ("GameOver");

	}

}
