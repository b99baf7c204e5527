using UnityEngine;

/// <summary>
/// Starts level 1 when Space is pressed on this screen.
/// </summary>
public class playgame : MonoBehaviour {

	void OnGUI () {

		//Press and if spacebar is pressed
		if (Input.GetKeyDown (KeyCode.Space)) {
			//Load first level
			Application.LoadLevel ("Level01");
		}

	
	}
}
