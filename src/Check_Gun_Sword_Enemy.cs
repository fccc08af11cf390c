/*
 * Forwards a pet-death notice to the enemy script on this object, chosen by score_Gun_Sword_Enemy:
 * 1 uses EnemyController, 2 uses Gun_Enemy_Controller, and any other value does nothing.
 */
using UnityEngine;
using UnityEngine.UI;


public class Check_Gun_Sword_Enemy : MonoBehaviour
{


 public int score_Gun_Sword_Enemy;
 public Gun_Enemy_Controller gun_Scipt;
 public EnemyController melle_Script;



 public void Add_Enemy_Check_Death_Pet()
 {
   switch(score_Gun_Sword_Enemy)
   {
     case 1:
     melle_Script = this.GetComponent<EnemyController>();
     melle_Script.Check_When_per_pet_Death();
     break;
     case 2:
     gun_Scipt = this.GetComponent<Gun_Enemy_Controller>();
     gun_Scipt.Check_When_per_pet_Death();
     break;
   }
 }
}
