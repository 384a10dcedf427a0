/*
 * Records the pointer x on press. On the release frame it sets swipeLeft or swipeRight if the
 * pointer moved more than minSwipe, and both flags clear on the next frame.
 */
using UnityEngine;

public class Swipe : MonoBehaviour
{
    public bool swipeLeft, swipeRight;
    public float minSwipe = 50f;

    private float pressX;

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            pressX = Input.mousePosition.x;
        }
        swipeLeft = Input.GetMouseButtonUp(0) && Input.mousePosition.x < pressX - minSwipe;
        swipeRight = Input.GetMouseButtonUp(0) && Input.mousePosition.x > pressX + minSwipe;
    }
}
