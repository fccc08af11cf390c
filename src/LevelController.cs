/*
 * Shows a level-select button as unlocked or locked by comparing its level with the saved "LEVELS"
 * value. A click stores the chosen level in a static field, shows two selection objects and sets
 * the caption.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelController : MonoBehaviour {

	public Text level_Select_Text;
	public string level_Select_Name;
	public GameObject[] level_Selected_GameObject;
	public static int this_Level;
	public int level;
	private Button thisButton;
	private Text text_level;
	public Sprite unLockSprite;
	public Sprite lockSprite;
	private Image thisImage;

	private void Awake(){
		thisImage = GetComponent<Image> ();
		thisButton = GetComponent<Button>();
		text_level = GetComponentInChildren<Text>();
		// PlayerPrefs.GetInt returns 0 when the key is missing, so only levels at or below 0 start
		// unlocked.
		int currentLevel = PlayerPrefs.GetInt ("LEVELS");
		if (currentLevel >= level) 
		{
			thisImage.sprite = unLockSprite;
			thisButton.enabled = true;
			text_level.enabled = true;
		}
		if (currentLevel < level)
		{
			thisImage.sprite = lockSprite;
			thisButton.enabled = false;
			text_level.enabled = false; 
		}
	}

	public void OnClickButton(){
		this_Level = level;
		level_Selected_GameObject [0].SetActive (true);
		level_Selected_GameObject [1].SetActive (true);
		level_Select_Text.text = string.Empty + level_Select_Name;
	}
}
