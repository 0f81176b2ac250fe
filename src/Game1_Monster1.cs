using UnityEngine;

public class Game1_Monster1 : MonoBehaviour
{
    private float speed = 0.3f;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        GameObject player = GameObject.Find("player");
        // Find skips inactive objects, so chasing stops after contact.
        if (player == null) return;
        // Speed grows with distance: 10 units away gives 3 units per second, so the monster slows
        // near the player.
        Vector3 toPlayer = player.transform.position - this.transform.position;
        this.GetComponent<Rigidbody2D>().velocity = new Vector2(toPlayer.x * speed, toPlayer.y * speed);
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.name == "player")
        {
            collision.gameObject.SetActive(false);
        }
    }
}
