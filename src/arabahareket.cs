/*
 * Drives a car from player input: Update turns the vertical axis into a local movement vector, and
 * FixedUpdate moves the Rigidbody along it at Speed and turns it with A and D. Crashes show the
 * end canvas and freeze time, coins add 10 to puan, speed pickups add 10 to Speed, and past x -230
 * Win shows the win canvas.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class arabahareket : MonoBehaviour
{  
    public int puan;
    public float Speed;
    private Vector3 vector;
    public Rigidbody rb;
    public GameObject end;
    public GameObject win;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        // Time.timeScale is global and stays at 0 after a crash, even across a scene reload, so it
        // is reset here.
        Time.timeScale = 1;
    }

    // Update is called once per frame
   void Update()
    {
        var dy = Input.GetAxis("Horizontal");
        var Digey = Input.GetAxis("Vertical");
        var Digerx = Input.GetAxis("Horizontal");

        // The vertical input is negated, so full forward input (1) gives (0, 0, -1) and moves the
        // car along its local minus z.
        vector = new Vector3(0, 0, -Digey);
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene(0);
        }
    }
    void FixedUpdate()
    {
        rb.MovePosition(transform.position + transform.TransformDirection(vector * Speed * Time.deltaTime));
        if (Input.GetKey(KeyCode.A))
        {
            transform.Rotate(new Vector3(0, -2.5f, 0));
        }
        if (Input.GetKey(KeyCode.D))
        {
            transform.Rotate(new Vector3(0, 2.5f, 0));
        }
        // Past x -230 the car slows by 15 per second to a stop, and Win is scheduled again every
        // step while it stays there.
        if (transform.position.x < -230)
        {
            Speed = System.Math.Max(0, Speed - 15*Time.deltaTime);
            Invoke("Win", 1f);
        }
   
    }
    
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "engel")
        {
            end.GetComponent<Canvas>().enabled = true;
            Time.timeScale = 0;
        }
        if (collision.gameObject.tag == "duvar")
        {
            end.GetComponent<Canvas>().enabled = true;
            Time.timeScale = 0;
        }
        if (collision.gameObject.tag == "Coin")
        {
            puan += 10;
            Destroy(collision.gameObject);
        }

    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "hız"){
            Speed += 10f;
            Destroy(other.gameObject);
        }
    } 
    public void Win()
    {
        win.GetComponent<Canvas>().enabled = true;
        Speed = 0;
        // A restart happens only if the left mouse button is held at the moment Win runs.
        if (Input.GetMouseButton(0))
        {
            RestartGame();
        }
    }
    public void RestartGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
