/*
 * Keeps the round's score and game-over flag on a static instance set in Awake. Once Ballfall ends
 * the game, BallScored stops adding points.
 */
using UnityEngine;

public class GameControl : MonoBehaviour
{
    public static GameControl instance;
    public bool gameOver = false;
    public int score = 0;

    void Awake()
    {
        instance = this;
    }

    public void BallScored()
    {
        if (gameOver == false)
        {
            score++;
        }
    }

    public void Ballfall()
    {
        gameOver = true;
    }
}
