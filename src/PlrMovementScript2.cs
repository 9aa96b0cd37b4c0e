using UnityEngine;

public class PlrMovementScript2 : MonoBehaviour
{
    public Rigidbody2D rb;
    public AudioSource bump;
    public AudioSource jump;
    public bool OnGround = false;
    public GameObject ground;
    public void OnCollisionEnter2D(Collision2D col)
    {
        bump.Play();
        // Only the object named "Ground" counts as standing; other contacts just play the bump.
        if (col.gameObject.name == "Ground")
        {
            OnGround = true;
        }
    }
    /// <summary>
    /// Only leaving the object named "Ground" clears OnGround.
    /// </summary>
    public void OnCollisionExit2D(Collision2D col)
    {
        if (col.gameObject.name == "Ground")
        {
            OnGround = false;
        }
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Arrow keys drive this player, so both can share one keyboard with the A/D/Space player.
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            rb.AddForce(new Vector2(-10, 0), ForceMode2D.Impulse);
        }
        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            rb.AddForce(new Vector2(10, 0), ForceMode2D.Impulse);
        }
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            // Grounded check stops mid-air jumps; the jump sound plays only when the impulse is
            // applied.
            if (OnGround == true)
            {
                rb.AddForce(new Vector2(0, 10), ForceMode2D.Impulse);
                jump.Play();
            }
        }
    }
}
