/*
 * Fires the stage animation trigger and resets the assigned game controller's isLost_Win flag to
 * false.
 */
using UnityEngine;

public class Set_Begin_Stage : MonoBehaviour {

	private Animator ani_Begin_Stage;
	public GameController gameCon;

	private void Awake(){
		ani_Begin_Stage = GetComponent<Animator>();
	}

	public void Set_Ready_Stage(){
		ani_Begin_Stage.SetTrigger ("Stage_Action");
		gameCon.isLost_Win = false;
	}
}
