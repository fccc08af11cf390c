/*
 * Moves a projectile sideways at speed units per second. It retires the projectile by parking it
 * at (100,100) and deactivating it, either on touching an End_Suriken trigger or, for the flagged
 * bullet type, once End_Ussop_Butllet is called after its hit animation.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pet_Bullet : MonoBehaviour
{
    public bool is_Ussop_Nomar_Butllet;
    private Transform trans;
    public float speed;
    private Animator ani;
    void Awake()
    {
       trans=GetComponent<Transform>();
       ani=GetComponent<Animator>();
    }

    void Update()
    {
        // A negative speed moves the bullet left.
        trans.position+=new Vector3(speed*Time.deltaTime,0);
    }
    void OnTriggerEnter2D(Collider2D other) 
    {
        if(other.tag=="End_Suriken")
        {
            trans.position=new Vector3(100,100,0);
            gameObject.SetActive(false);
            speed=0;
        }
        if(is_Ussop_Nomar_Butllet&&other.tag=="Enemy_Collider")
        {
            ani.SetTrigger("Active");
            speed=0;
        }
    }
    public void End_Ussop_Butllet()
    {
        trans.position=new Vector3(100f,100f,0);
        gameObject.SetActive(false);
    }

}
