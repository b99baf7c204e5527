using UnityEngine;

/// <summary>
/// Moves the ship forward each frame, speeding up over time, with mouse screen zones and the down
/// arrow for steering.
/// </summary>
public class MoveSpaceShip : MonoBehaviour {

    //Time passed
	private float timeCounter;
    //Declaring speed variable
    public float speed;
    //Declaring acceleration variable
    public float acceleration;
    //Declaring gravity
    public float gravity;
    //Declaring variable that holds how fast can player fall from gravity
    public float maxFallSpeed;
    //Local rotation
    private Quaternion localRotation;
    //If ship is Grounded
    private bool isGrounded;
    //Jump speed
    public float jump;
	//Start is called before the first frame update
	void Start()
	{
		//Sets time counter to 0 when starting
		timeCounter = 0;
        //Sets speed to 70
        speed = 70f;
        //Sets acceleration to 1
        acceleration = 1f;

        // Gravity and maxFallSpeed are set here but not read anywhere in this class.
        gravity = 10f;
        maxFallSpeed = 20f;

        // Jump grows by acceleration each frame the lower half is held, so climbing gets faster
        // over time.
        jump = 50f;
	}
	//Update is called once per frame
	void Update()
	{
		//Stores time passed between frames in variable time counter
		timeCounter = Time.deltaTime;

        // Ray of 1.25 units straight down; isGrounded is set but nothing in this class reads it.
        if (Physics.Raycast(transform.position, Vector3.down, 1.25f))
        {
            isGrounded = true;
        }
        else
        {
            isGrounded = false;
        }

        //Adding acceleration to speed
        speed += acceleration * Time.deltaTime;
        //Moves object on X axis depending on Speed and time passed
        gameObject.transform.Translate((speed * Time.deltaTime), 0, 0);


        // Holding the mouse in the upper half adds a second forward step, doubling speed gain and
        // movement that frame.
        if (Input.GetMouseButton(0))
        {
            var mousePos = Input.mousePosition;
            // Screen.height / 2 is integer division, e.g. 1081 gives 540.
            if (mousePos.y > (Screen.height / 2))
            {
                //Adding acceleration to speed
                speed += acceleration * Time.deltaTime;
                //Moves object on X axis depending on Speed and time passed
                gameObject.transform.Translate((speed * Time.deltaTime), 0, 0);
            }

       }


        //If down arrow key is pushed
        if (Input.GetKey(KeyCode.DownArrow))
        {
            //Adding acceleration to speed
            speed += acceleration * Time.deltaTime;
            //Moves object on X axis depending on Speed and time passed
            gameObject.transform.Translate(-(speed * Time.deltaTime), 0, 0);
        }


        if (Input.GetMouseButton(0))
        {
            var mousePos = Input.mousePosition;
            // Left third steers down on local Y; between 0.33 and 0.66 of the width gives no
            // sideways move.
            if (mousePos.x < (Screen.width * 0.33))
            {
                //Adding acceleration to speed
                speed += acceleration * Time.deltaTime;
                //Moves object on Y axis depending on Speed and time passed
                gameObject.transform.Translate(0, -(speed * Time.deltaTime), 0);
            }
        }

        if (Input.GetMouseButton(0))
        {
            var mousePos = Input.mousePosition;
            if (mousePos.x > (Screen.width * 0.66))
            {
                //Adding acceleration to speed
                speed += acceleration * Time.deltaTime;
                //Moves object on Y axis depending on Speed and time passed
                gameObject.transform.Translate(0, (speed * Time.deltaTime), 0);
            }
        }

		// Lower half of the screen moves along local Z; a click at exactly half height matches
		// neither the upper nor lower test.
		if (Input.GetMouseButton(0))
        {
            var mousePos = Input.mousePosition;
            if (mousePos.y < (Screen.height / 2))
            {
                //Adding acceleration to jump
                jump += acceleration * Time.deltaTime;
                //Moves object on Z axis depending on jump and time passed
                gameObject.transform.Translate(0, 0, jump * Time.deltaTime);
            }
        }
    }
}
