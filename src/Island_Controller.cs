/*
 * Loads the Level scene and stores this island's number in a static field shared across scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Island_Controller : MonoBehaviour {

	public int number_Island;
	public static int score_Island;

	private void Awake(){
		Time.timeScale = 1f;
	}

	public void Enter_Island(){
		SceneManager.LoadScene ("Level");
		score_Island = number_Island;
	}
}
