/*
 * Recycles a fixed set of bubbles instead of creating new ones. Start creates columnPoolSize
 * copies of bubblePrefab and parks them at objectPoolPosition. While the game is not over, Update
 * moves the next instance in round-robin order every spawnRate seconds. The new position has a
 * random x between columnMin and columnMax and the fixed spawnYPosition.
 */
using UnityEngine;

public class BubblePool : MonoBehaviour
{
    public GameObject bubblePrefab;
    public int columnPoolSize = 3;
    public float spawnRate = 10f;
    public float columnMin = -1f, columnMax = 3.5f;

    private GameObject[] columns;
    private Vector2 objectPoolPosition = new Vector2(-30f, -25f);
    private float spawnYPosition = -12f;
    private float timeSinceLastSpawned;
    private int currentColumn = 0;

    void Start()
    {

        timeSinceLastSpawned = 0f;

        columns = new GameObject[columnPoolSize];
        for (int i = 0; i < columnPoolSize; i++)
        {
            columns[i] = Instantiate(bubblePrefab, objectPoolPosition, Quaternion.identity);
        }
    }

    void Update()
    {

        // The timer still grows after game over, but nothing is moved then.
        timeSinceLastSpawned += Time.deltaTime;

        if (GameControl.instance.gameOver == false && timeSinceLastSpawned >= spawnRate)
        {

            timeSinceLastSpawned = 0;

            float spawnXPosition = Random.Range(columnMin, columnMax);

            columns[currentColumn].transform.position = new Vector2(spawnXPosition, spawnYPosition);
            currentColumn++;

            // Wrap back to the first instance. With the default size of 3, the order is 0, 1, 2,
            // 0, so a bubble is reused even if it is still visible.
            if (currentColumn >= columnPoolSize)
            {
                currentColumn = 0;
            }

        }

    }
}
