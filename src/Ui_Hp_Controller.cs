/*
 * Shows a damage number as sprite digits on up to six renderers, choosing the normal or critical
 * digit set and scale, then triggers the Hp_Action animation. Only the first one or two digits
 * come from the value and the remaining places show random digits. End_Hp_Action hides every digit
 * and triggers Hp_Idle.
 */
using UnityEngine;

public class Ui_Hp_Controller : MonoBehaviour {

	private Sprite[] number_Sprites;
	public Sprite[] number_Sprites_nomar_Dame;
	public Sprite[] number_Sprites_Crit_Dame;
	public SpriteRenderer[] number_Render;
	private Animator hp_Ui_Ani;

	private void Awake(){
		hp_Ui_Ani = GetComponent<Animator> ();
		// Working digit table refilled on each call from one of the two inspector arrays, each of
		// which needs at least ten sprites indexed by digit value 0 to 9.
		number_Sprites = new Sprite[10];
	}

	public void Add_Level_Ui_Hp(int hp, bool crit_hp){
		if (crit_hp == true) {
			for (int i = 0; i < number_Sprites.Length; i++) {
				number_Sprites [i] = number_Sprites_Crit_Dame [i];
			}
			transform.localScale = new Vector3 (1.3f, 1.3f, 1.3f);
		} else {
			for (int i = 0; i < number_Sprites.Length; i++) {
				number_Sprites [i] = number_Sprites_nomar_Dame [i];
			}
			transform.localScale = new Vector3 (1.2f, 1.2f, 1.2f);
		}
		if (hp < 100) {
			number_Render [0].sprite = number_Sprites [hp / 10];
			// Trailing places get a random digit sprite, so 47 shows a 4 followed by any digit.
			number_Render [1].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [0].enabled = true;
			number_Render [1].enabled = true;
			number_Render [2].enabled = false;
			number_Render [3].enabled = false;
			number_Render [4].enabled = false;
			number_Render [5].enabled = false;
		}
		if(hp >= 100 && hp < 1000){
			number_Render [0].sprite = number_Sprites [hp / 100];
			// Removing the leading digit turns 347 into 47, and 47 / 10 = 4 gives the second
			// digit. Because hp only shrinks here, the later range checks fail and only one branch
			// runs.
			hp = hp - hp / 100 * 100;
			number_Render [1].sprite = number_Sprites [hp / 10];
			number_Render [2].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [0].enabled = true;
			number_Render [1].enabled = true;
			number_Render [2].enabled = true;
			number_Render [3].enabled = false;
			number_Render [4].enabled = false;
			number_Render [5].enabled = false;
		}
		if(hp >= 1000 && hp < 10000){
			number_Render [0].sprite = number_Sprites [hp / 1000];
			hp = hp - hp / 1000 * 1000;
			// For 5382, the first digit is 5, hp becomes 382, and 382 / 100 = 3.
			number_Render [1].sprite = number_Sprites [hp / 100];
			number_Render [2].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [3].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [0].enabled = true;
			number_Render [1].enabled = true;
			number_Render [2].enabled = true;
			number_Render [3].enabled = true;
			number_Render [4].enabled = false;
			number_Render [5].enabled = false;
		}
		if(hp >= 10000 && hp < 100000){
			number_Render [0].sprite = number_Sprites [hp / 10000];
			hp = hp - hp / 10000 * 10000;
			number_Render [1].sprite = number_Sprites [hp / 1000];
			number_Render [2].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [3].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [4].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [0].enabled = true;
			number_Render [1].enabled = true;
			number_Render [2].enabled = true;
			number_Render [3].enabled = true;
			number_Render [4].enabled = true;
			number_Render [5].enabled = false;
		}
		// Values of 1,000,000 or more match no branch, so the renderers keep their previous
		// sprites and visibility while the animation still plays.
		if(hp >= 100000 && hp < 1000000){
			number_Render [0].sprite = number_Sprites [hp / 100000];
			hp = hp - hp / 100000 * 100000;
			number_Render [1].sprite = number_Sprites [hp / 10000];
			number_Render [2].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [3].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [4].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [5].sprite = number_Sprites [Random.Range(0,10)];
			number_Render [0].enabled = true;
			number_Render [1].enabled = true;
			number_Render [2].enabled = true;
			number_Render [3].enabled = true;
			number_Render [4].enabled = true;
			number_Render [5].enabled = true;
		}
		hp_Ui_Ani.SetTrigger ("Hp_Action");
	}

	/// <summary>
	/// Hides all six digit renderers and sets the Hp_Idle trigger, undoing what Add_Level_Ui_Hp
	/// turned on.
	/// </summary>
	public void End_Hp_Action(){
		hp_Ui_Ani.SetTrigger ("Hp_Idle");
		number_Render [0].enabled = false;
		number_Render [1].enabled = false;
		number_Render [2].enabled = false;
		number_Render [3].enabled = false;
		number_Render [4].enabled = false;
		number_Render [5].enabled = false;
	}
}
