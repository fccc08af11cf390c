/*
 * Holds button actions that reload the current scene, load scenes by name or open a store page.
 * Awake fixes the camera aspect and resets Time.timeScale to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UIButton : MonoBehaviour
{
    private void Awake()
    {
        Camera.main.aspect = 1.6666666f;

        // timeScale carries over between scene loads, so a zero left by an earlier scene would
        // otherwise freeze this one.
        Time.timeScale = 1;
    }

    public void PlayAgain()
    {
        // Reloads by build index, so the same scene restarts from its initial state.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void ReturnHome()
    {
        SceneManager.LoadScene("Menu");
    }

    public void Google()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.stickgame");
    }

    public void Load_Level_Game()
    {
        SceneManager.LoadScene("Level");
    }

    public void Load_Map()
    {
        SceneManager.LoadScene("Map");
    }
}
