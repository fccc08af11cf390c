using UnityEngine;

/// <summary>
/// A thrown shuriken or arrow: the player's "Boom" and the ranged enemies' arrows. Its thrower
/// sets speed and activates it.
/// </summary>
public class Suriken_Controller : MonoBehaviour
{
    public float speed;
    private Transform trans;
    void Awake()
    {
        trans = GetComponent<Transform>();
    }
    void Update()
    {
        // Speed is in units per second along x, and its sign sets the direction.
        trans.position += new Vector3(speed * Time.deltaTime, 0, 0);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "End_Suriken")
        {
            trans.position = new Vector3(100, 100, 0);
            gameObject.SetActive(false);
            speed = 0.0f;
        }
    }
}
