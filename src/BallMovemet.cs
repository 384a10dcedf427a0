/*
 * Steers with a Swipe component. While the game runs, swipeLeft or swipeRight points global
 * Physics2D gravity left or right at gravityBall strength. At game over, gravity is zeroed.
 */
using UnityEngine;

public class BallMovemet : MonoBehaviour
{
    public Swipe swipe;
    public float gravityBall = 20f;

    void Start()
    {

    }

    void Update()
    {
        if (GameControl.instance.gameOver == false)
        {
            if (swipe.swipeLeft)
            {
                Physics2D.gravity = new Vector2(-gravityBall, 0);
            }
            if (swipe.swipeRight)
            {
                // If both flags are true in the same frame, this check runs last and right wins.
                Physics2D.gravity = new Vector2(gravityBall, 0);
            }
        }
        else if (GameControl.instance.gameOver == true)
        {
            Physics2D.gravity = new Vector2(0, 0);
        }
            
    }
}
