// Plays Unity's part for src/: builds the scene and turns each typed line into frames.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        // GameObject.scene is static and every constructor adds to it, so it is cleared first; the
        // tests call Main several times in one process.
        GameObject.scene.Clear();
        GameObject bubble = new GameObject { tag = "Bubble" };
        bubble.AddComponent<CircleCollider2D>();
        bubble.AddComponent<Animator>();
        // Removing the bubble keeps it only as a template: it gets no Awake, Start or Update and
        // is never printed, while Instantiate still copies its component types.
        GameObject.scene.Remove(bubble);
        new GameObject { tag = "Wall" }.AddComponent<Collider2D>();
        new GameObject().AddComponent<GameControl>();
        new GameObject().AddComponent<BubblePool>().bubblePrefab = bubble;
        GameObject ball = new GameObject();
        foreach (Type type in new[] { typeof(CircleCollider2D), typeof(Rigidbody2D), typeof(Ball), typeof(BallControl2), typeof(Swipe) })
        {
            ball.AddComponent(type);
        }
        // Added after Swipe so the ball's existing Swipe can be wired into it.
        ball.AddComponent<BallMovemet>().swipe = ball.GetComponent<Swipe>();
        Send("Awake");
        Send("Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            // Press and release last a single frame, because the frame loop clears both after the
            // first Update.
            Input.pressed = words[0] == "down";
            Input.released = words[0] == "up";
            if (words[0] == "hit")
            {
                // The target is the first scene object with that tag, so "hit Bubble" reaches a
                // pooled copy, never the removed template.
                ball.SendMessage("OnTriggerEnter2D", GameObject.scene.Find(o => o.tag == words[1]).GetComponent<Collider2D>());
            }
            else if (words[0] != "wait")
            {
                Input.mousePosition = new Vector2(float.Parse(words[1]), 0);
            }
            // With Time.deltaTime at 0.1, "wait N" runs N*10 frames, which is N seconds: "wait 10"
            // gives 100 Updates.
            int frames = words[0] == "wait" ? int.Parse(words[1]) * 10 : 1;
            for (int i = 0; i < frames; i++)
            {
                Send("Update");
                Input.pressed = Input.released = false;
            }
            Console.Write($"gravity {Physics2D.gravity} score {GameControl.instance.score} gameOver {GameControl.instance.gameOver}");
            foreach (GameObject o in GameObject.scene.FindAll(o => o.tag == "Bubble"))
            {
                Console.Write($" {o.transform.position} {o.GetComponent<Animator>().trigger}");
            }
            Console.WriteLine();
        }
    }

    /// <summary>
    /// ToArray snapshots the scene, so objects created while a message is sent don't disturb the
    /// loop; they first receive the next message.
    /// </summary>
    static void Send(string methodName) => Array.ForEach(GameObject.scene.ToArray(), o => o.SendMessage(methodName));
}
