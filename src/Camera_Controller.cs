/*
 * Makes this object follow the player's x every LateUpdate, clamped to a fixed range, at a height
 * that Add_Mathf_Y sets.
 */
using UnityEngine;

public class Camera_Controller : MonoBehaviour
{
    public Transform player;

    public float math_Y;


    private void Awake()
    {
        Camera.main.aspect = 1.6666666f;

        math_Y = 0;
    }

    private void LateUpdate()
    {
        transform.position = new Vector3(player.position.x, 0, -10);

        // The x just written is the player's x, so it gets clamped here; for example, a player x
        // of 100 gives 89.3.
        transform.position = new Vector3(Mathf.Clamp(transform.position.x, -0.3f, 89.3f), math_Y, -10);
    }

    public void Add_Mathf_Y(float a)
    {
        math_Y = a;
    }
}
