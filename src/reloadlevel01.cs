using UnityEngine;

/// <summary>
/// Restarts level 1 when the left mouse button is pressed.
/// </summary>
public class reloadlevel01 : MonoBehaviour {

	//Checks for input
	void OnGUI () {

		//When hitting left mouse button reload level 1
		if (Input.GetMouseButtonDown (0)) {
			//Loading level 1
			Application.LoadLevel ("Level01");
		}
	
	}
}
