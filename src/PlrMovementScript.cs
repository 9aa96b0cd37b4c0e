using UnityEngine;

public class PlrMovementScript : MonoBehaviour
{
    public Rigidbody2D rb;
    public AudioSource bump;
    public AudioSource jump;
    public bool OnGround = false;
    public GameObject ground;
    public void OnCollisionEnter2D(Collision2D col)
    {
        bump.Play();
        // Only an object named exactly "Ground" sets OnGround; any other contact still plays the
        // bump sound.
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
        // GetKeyDown fires once per press, so holding A gives one impulse, not steady force.
        if (Input.GetKeyDown(KeyCode.A))
        {
            rb.AddForce(new Vector2(-10, 0), ForceMode2D.Impulse);
        }
        if (Input.GetKeyDown(KeyCode.D))
        {
            rb.AddForce(new Vector2(10, 0), ForceMode2D.Impulse);
        }
        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Jumps only while grounded, so a mid-air press does nothing and plays no sound.
            if (OnGround == true)
            {
                rb.AddForce(new Vector2(0, 10), ForceMode2D.Impulse);
                jump.Play();
            }
        }
    }
}
