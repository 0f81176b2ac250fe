/*
 * Moves the player with the arrow or WASD keys and hides any object named key that it touches.
 * Update turns held keys into per-axis speeds and frame countdowns, and FixedUpdate applies them
 * to the Rigidbody2D, so movement carries on for about 100 frames after a key is released.
 */
using UnityEngine;

public class Game1_Player1 : MonoBehaviour
{
    private float speedx, speedy;
    private int timeCountx = 0;
    private int timeCounty = 0;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Later checks override earlier ones, so down beats up, right beats left, and WASD beats
        // the arrows.
        if (Input.GetKey("left")) { speedx = -1.0f; timeCountx = 100; }
        if (Input.GetKey("right")) { speedx = 1.0f; timeCountx = 100; }
        if (Input.GetKey("up")) { speedy = 1.0f; timeCounty = 100; }
        if (Input.GetKey("down")) { speedy = -1.0f; timeCounty = 100; }
        if (Input.GetKey(KeyCode.A)) { speedx = -1.0f; timeCountx = 100; }
        if (Input.GetKey(KeyCode.D)) { speedx = 1.0f; timeCountx = 100; }
        if (Input.GetKey(KeyCode.W)) { speedy = 1.0f; timeCounty = 100; }
        if (Input.GetKey(KeyCode.S)) { speedy = -1.0f; timeCounty = 100; }

        // Each press resets the counter to 100, and this branch lowers it once per frame. Speed
        // drops to zero on about the 100th frame after release.
        if (timeCountx > 0) timeCountx--;
        else
        {
            timeCountx = 0;
            speedx = 0.0f;
        }
        if (timeCounty > 0) timeCounty--;
        else
        {
            timeCounty = 0;
            speedy = 0.0f;
        }
    }
    private void FixedUpdate()
    {
        // Overwriting the velocity each physics step keeps the player moving at exactly one unit
        // per second per axis.
        this.GetComponent<Rigidbody2D>().velocity = new Vector2(speedx,speedy);
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.name == "key")
        {
            collision.gameObject.SetActive(false);
        }
    }

}
