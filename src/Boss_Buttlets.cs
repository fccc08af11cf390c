/*
 * Moves a boss bullet along x by speed units per second. Touching an End_Suriken trigger parks it
 * at (100, 100, 0), deactivates it and zeroes its speed.
 */
using UnityEngine;

public class Boss_Buttlets : MonoBehaviour
{
    public bool is_Ussop_Nomar_Butllet;
    public float speed;
    private Transform trans;
    private Animator ani;
    void Awake()
    {
        trans = GetComponent<Transform>();
        ani = GetComponent<Animator>();
    }
    void Update()
    {
        trans.position += new Vector3(speed*Time.deltaTime, 0, 0);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "End_Suriken")
        {
            trans.position = new Vector3(100, 100, 0);
            gameObject.SetActive(false);
            speed = 0.0f;
        }
        // Ussop normal bullets stop and play Active on touching Player_Collider, and
        // End_Ussop_Butllet later parks and hides them.
        if (is_Ussop_Nomar_Butllet == true)
        {
            if (other.tag == "Player_Collider")
            {
                ani.SetTrigger("Active");
                speed = 0.0f;
            }
        }
    }
    public void End_Ussop_Butllet()
    {
        trans.position = new Vector3(100, 100, 0);
        gameObject.SetActive(false);
    }
}
