using UnityEngine;

/// <summary>
/// Returns to the "Menu" scene when Escape is pressed in this scene.
/// </summary>
public class BackToMainMenu : MonoBehaviour {

    //Checks for input of key Esc and returns to main menu
	void OnGUI () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("Menu");
        }
	}
}
