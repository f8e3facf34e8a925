/*
 * Moves the player object with the arrow keys every frame and reacts to 2D trigger contacts by
 * object name. Entering "Dirt" sets slowDown to 0.6 and leaving it resets slowDown to 0, while
 * touching a spawned enemy car reloads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarMovement : MonoBehaviour
{
    public float slowDown;

    public GameObject player;

    public float drivingSpeed = 1f;

    public int Lives = 1;

    private void Start()
    {

    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.RightArrow))
        {
            // Speed is drivingSpeed minus slowDown, scaled by frame time: with the defaults 1 and
            // 0.6 on dirt, the player moves 0.4 units per second. Held keys add together, so
            // diagonal movement works.
            player.transform.Translate(Vector3.right * (drivingSpeed - slowDown) * Time.deltaTime);

        }
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            player.transform.Translate(Vector3.left * (drivingSpeed - slowDown) * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.DownArrow))
        {
            player.transform.Translate(Vector3.down * (drivingSpeed - slowDown) * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.UpArrow))
        {
            player.transform.Translate(Vector3.up * (drivingSpeed - slowDown) * Time.deltaTime);
        }
    }

    private void OnTriggerEnter2D(Collider2D coll)
    {
        GameObject other = coll.gameObject;
        if(other.name == "Dirt")
        {
            slowDown = 0.6f;
        }
        // Matches the name Unity gives to an instantiated copy of a prefab named "EnemCar 1".
        if (other.name == "EnemCar 1(Clone)")
        {
            SceneManager.LoadScene(0);
        }
    }

    private void OnTriggerExit2D(Collider2D coll)
    {
        if (coll.gameObject.name == "Dirt")
        {
            slowDown = 0f;
        }
    }
}
