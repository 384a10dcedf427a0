/*
 * Steers by tapping. While the game runs, a press on the left half of the screen points global
 * Physics2D gravity left at gravityBall strength, and a press on the right half points it right.
 * Once gameOver is set, gravity is zeroed.
 */
using UnityEngine;

public class BallControl2 : MonoBehaviour
{
    public float gravityBall = 20f;

    void Start()
    {

    }

    void Update()
    {
        if (GameControl.instance.gameOver == false)
        {
            if (Input.GetMouseButtonDown(0))
            {
                if (Input.mousePosition.x < Screen.width / 2)
                {
                    Physics2D.gravity = new Vector2(-gravityBall, 0);
                }
            }
            if (Input.GetMouseButtonDown(0))
            {
                // Screen.width / 2 is integer division, so a width of 1081 gives 540. A press at
                // exactly that x matches neither strict check, and gravity stays as it was.
                if (Input.mousePosition.x > Screen.width / 2)
                {
                    Physics2D.gravity = new Vector2(gravityBall, 0);
                }
            }
        }
        else if (GameControl.instance.gameOver == true)
        {
            Physics2D.gravity = new Vector2(0, 0);
        }
            
    }
}
