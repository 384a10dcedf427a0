/*
 * Ball reports trigger contacts to GameControl.instance: a collider tagged Bubble gets its
 * BubbleBlasted animation triggered and counts as a score, while any other collider counts as a
 * fall.
 */
using UnityEngine;

public class Ball : MonoBehaviour
{
    CircleCollider2D cball;
    Rigidbody2D rbball;

    void Start()
    {
        cball = GetComponent<CircleCollider2D>();
        rbball = GetComponent<Rigidbody2D>();
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "Bubble")
        {
            collision.gameObject.GetComponent<Animator>().SetTrigger("BubbleBlasted");
            GameControl.instance.BallScored();
        }
        
        else
        {
            GameControl.instance.Ballfall();
        }
    }

    void Update()
    {
        // Vertical speed is cleared every frame, so only horizontal motion remains.
        rbball.velocity = new Vector2(rbball.velocity.x, 0);
    }
}
