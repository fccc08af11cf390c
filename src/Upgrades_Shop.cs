/*
 * Runs the in-game menu for currencies and progression: gold and gem balances, skill upgrades,
 * equipment upgrades, a two-slot pet team, ten tiered quests, a chest track driven by total money
 * spent, and gem-to-gold trades, all stored as PlayerPrefs integers. Awake reads the balances and
 * counters, then builds the sections in a fixed order, because the quest setup reads the skill
 * levels, equipment levels, video count and gem-spent total that the earlier steps load. The two
 * balances are shared across sections: each render method compares its current price with the
 * balance to enable or grey out its button, and the upgrade handlers subtract the price that the
 * last render stored. After a change a handler updates its fields, re-renders the affected panel
 * and writes the new values back with PlayerPrefs.SetInt. The Opent_* methods show one section
 * panel at a time and refresh it, and End_All_UI closes them all and recomputes the quest
 * notification icon.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

/// <summary>
/// Every public Image, Text, Button, Slider and Animator field is expected to be assigned in the
/// Inspector, and the object must carry an AudioSource, because Awake fetches it and most handlers
/// use it.
/// </summary>
public class Upgrades_Shop : MonoBehaviour {
	
	/// <summary>
	/// Click sound for most handlers; they call Stop before Play so a rapid second click restarts
	/// the clip from the beginning instead of being ignored.
	/// </summary>
	private AudioSource audi;

	/// <summary>
	/// Backdrop shown together with whichever section panel is open and hidden again by End_All_UI.
	/// </summary>
	public GameObject Menu_Panel_Object;

	/// <summary>
	/// Section panels; the Opent_* methods switch the other four off before switching one on, so at
	/// most one is visible through those calls.
	/// </summary>
	public GameObject shop_Store_Object;
	public GameObject quest_Object;
	public GameObject team_Object;
	public GameObject skill_Object;
	public GameObject Update_Armor_Object;


	//Boby Gold
	private int total_Gold_Value;
	/// <summary>
	/// Mirror of total_Gold_Value; every method that changes the value rewrites this text right
	/// after.
	/// </summary>
	public Text total_Gold_Text;
	//Boby Gold

	//Body Gem
	private int total_Gem_Value;
	/// <summary>
	/// Mirror of total_Gem_Value, rewritten after each change to the gem balance.
	/// </summary>
	public Text total_Gem_Text;
	//Body Gem

	//Shop_Store
	public int dollar_Buoght;
	/// <summary>
	/// Count of chests already claimed, persisted under GET_CHEAP; Resert_Got_Cheap treats it as
	/// the index of the next chest that may be claimed, so 0 means none claimed and 4 means all
	/// four.
	/// </summary>
	private int number_Cheap;
	/// <summary>
	/// The chest arrays are indexed 0 to 3 in the same order, one entry per chest; Resert_Got_Cheap
	/// touches up to index 3, so each needs four entries.
	/// </summary>
	public Image[] set_Cheap_Image;
	public Animator[] cheap_Animator;
	public Button[] cheap_Button;
	/// <summary>
	/// Three progress bars for the spending zones 2-10, 10-30 and 30-100; earlier bars are filled
	/// to their max once a later zone is reached.
	/// </summary>
	public Slider dollar_Bought_Slider_1;
	public Slider dollar_Bought_Slider_2;
	public Slider dollar_Bought_Slider_3;
	//Shop_Store

	//Skills
	private int number_Skill_Selected;
	/// <summary>
	/// Detail area for the selected skill; its sprite is copied from the matching entry of
	/// passive_Skill_Image or dame_Skill_Image.
	/// </summary>
	public Image skill_Selected_Image;
	public Text kind_Skill;
	/// <summary>
	/// One image per level step; Set_Passive_Skill_Level_Starts fills the first skill_Level entries
	/// with start_Sprite and the rest with non_Start_Sprite.
	/// </summary>
	public Image[] star_Skill_Level;
	public Sprite start_Sprite;
	public Sprite non_Start_Sprite;
	public Text skill_Ablity_text;
	public Image skill_Button_Update_Image;
	/// <summary>
	/// Enabled only while need_Gem_Update_Skill_Value is at most the gem balance, checked by each
	/// skill select method.
	/// </summary>
	public Button skill_Button_Update;
	public Text need_Gem_Update_Skill_Text;
	/// <summary>
	/// Price for the next level of the selected skill, computed by Set_Passive_Skill_Level_Starts
	/// and charged by Update_Skill; it is 99999999 once the skill reaches level 10.
	/// </summary>
	private int need_Gem_Update_Skill_Value;
	/// <summary>
	/// Seven passive icons and four damage icons, used only as sprite sources for the detail image.
	/// </summary>
	public Image[] passive_Skill_Image;
	public Image[] dame_Skill_Image;
	//Skills

	//Skills Level
	//1 Dame
	//2 Def
	//3 Health
	//4 Dame_Boss
	//5 Gold_Drop
	//6 Gem_Drop
	//7 Crit
	private int passive_Skill_1_level;
	/// <summary>
	/// Levels start at 0 when the key is missing, since PlayerPrefs.GetInt returns 0 by default.
	/// </summary>
	private int passive_Skill_2_level;
	private int passive_Skill_3_level;
	private int passive_Skill_4_level;
	private int passive_Skill_5_level;
	private int passive_Skill_6_level;
	private int passive_Skill_7_level;
	//Dame_Skill
	private int dame_Skill_1_level;
	private int dame_Skill_2_level;
	private int dame_Skill_3_level;
	private int dame_Skill_4_level;
	//Skills Level

	//Account Level
	//Update_Setup_Item
	//1 Helmet
	//2 Armor
	//3 Ring
	//4 Neck
	public Button[] update_Button;
	/// <summary>
	/// The equipment arrays use index 0 helmet, 1 armor, 2 ring, 3 neck, matching need_Gold_Update.
	/// </summary>
	public Image[] update_Image;
	/// <summary>
	/// Equipment levels are capped at 50 by the render methods, which set an unreachable price and
	/// show Max.
	/// </summary>
	private int helmet_Level;
	private int armor_Level;
	private int ring_Level;
	private int neck_Level;
	/// <summary>
	/// Gold price of the next level per item, allocated in Awake before Set_Update_Armor writes
	/// into it and charged by the *_Update_Button handlers.
	/// </summary>
	private int[] need_Gold_Update;
	/// <summary>
	/// Each item text array needs four entries: level, flat bonus, percent bonus and price.
	/// </summary>
	public Text[] helmet_Text;
	public Text[] armor_Text;
	public Text[] ring_Text;
	public Text[] neck_Text;

	//On_Off_Icon

	public GameObject z_Have_Quest;

	/// <summary>
	/// Current tier of each of the ten quests, loaded from QUEST_n_LEVELS; tier 0 is what a missing
	/// key yields.
	/// </summary>
	private int[] quest_Level;
	/// <summary>
	/// Current progress of each quest, gathered from several sources in Set_Quest_Start.
	/// </summary>
	private int[] quest_Value;
	/// <summary>
	/// Reward for claiming the current tier, set only when progress has reached the target.
	/// </summary>
	private int[] quest_Clam_Value;
	/// <summary>
	/// Target for the current tier, looked up from the tier in each Check_Quest_n switch.
	/// </summary>
	private int[] need_Quest_Value;

	//Change_Text
	public Text[] quest_Text;
	//Change_Slider
	public Slider[] quest_Slider;
	//Change_Icon

	public GameObject[] quest_Clam_Object;
	/// <summary>
	/// Reward label shown on the claim object of each quest.
	/// </summary>
	public Text[] quest_Clam_Text;

	/// <summary>
	/// Progress label in the form progress/target, clamped to the target.
	/// </summary>
	public Text[] quest_Slider_Text;

	/// <summary>
	/// Count of rewarded videos, raised by Add_Video_Gem and used as progress for quest 2.
	/// </summary>
	private int watch_Video_Ads;
	/// <summary>
	/// Total gems spent on pet and skill upgrades, persisted as SPEND_GEM and used as progress for
	/// quest 7.
	/// </summary>
	private int spend_Gem;
	/// <summary>
	/// Value of the LEVELS key; Set_Team_UI uses it to decide how many pets are unlocked.
	/// </summary>
	private int level_Stage;

	//Pet
	private int pet_Slot_1_Selected;
	/// <summary>
	/// Each slot holds a pet id from 1 to 5, or 0 when the key was never written.
	/// </summary>
	private int pet_Slot_2_Selected;
	/// <summary>
	/// Pet currently shown in the detail panel, set at the end of Set_Pet_Sellected and read by
	/// Pet_Selected and Pet_Upgrades.
	/// </summary>
	private int number_Pet_Selected;
	/// <summary>
	/// Two slot images, index 0 for slot one and 1 for slot two.
	/// </summary>
	public Image[] pet_Slot_Sellected;
	/// <summary>
	/// Slot that the next Select fills, 0 or 1, flipped after every placement; it is not persisted,
	/// so it starts at slot one each time the scene loads.
	/// </summary>
	private int number_Pet_Slot;
	/// <summary>
	/// Six entries so pets can be indexed 1 to 5 directly; entry 0 is not read by the upgrade code.
	/// </summary>
	private int[] pet_Update_Times=new int[6];
	/// <summary>
	/// Per-pet level loaded from Pet_n_LEVELS and used in the ability formulas; the code here reads
	/// it but does not write it.
	/// </summary>
	private int[] pet_Level=new int[6];
	/// <summary>
	/// Gem price for the next upgrade of the pet in the detail panel, set by Set_Pet_Sellected and
	/// charged by Pet_Upgrades.
	/// </summary>
	private int need_Gem_To_Upgrades_Pet;

	//Sprite_Pet
	public Sprite[] sprite_Icon_Pet;

	//Pet_Level
	public Image[] pet_1_Stars;
	public Text[] pet_1_Text_Ability;
	/// <summary>
	/// Three computed stats per pet, filled by Set_Pet_N_Ablity and copied into the detail panel by
	/// Set_Pet_Sellected.
	/// </summary>
	private int[] pet_1_Ablity=new int[3];
	public Image[] pet_2_Stars;
	public Text[] pet_2_Text_Ability;
	private int[] pet_2_Ablity=new int[3];
	public Image[] pet_3_Stars;
	public Text[] pet_3_Text_Ability;
	private int[] pet_3_Ablity=new int[3];
	public Image[] pet_4_Stars;
	public Text[] pet_4_Text_Ability;
	private int[] pet_4_Ablity=new int[3];
	public Image[] pet_5_Stars;
	public Text[] pet_5_Text_Ability;
	private int[] pet_5_Ablity=new int[3];
	//Star_Sprite
	public Sprite stars_Sprite;

	//Pet_Button
	public Sprite Lock_Pet_Icon;
	/// <summary>
	/// Team list icons; Set_Team_UI assigns indexes 0 to 3 and switches buttons on by stage band.
	/// </summary>
	public Image[] pet_Image_Icon;
	public Button[] pet_Button_Active;

	//Lock_Icon
	public Image[] lock_Unlock_Pet_1;
	/// <summary>
	/// Two images per pet that are tinted grey while the pet has no upgrades and white once it has.
	/// </summary>
	public Image[] lock_Unlock_Pet_2;
	public Image[] lock_Unlock_Pet_3;
	public Image[] lock_Unlock_Pet_4;

	//Show_Chose
	//Show_On_Top
	public Image pet_Icon_Sellected;
	/// <summary>
	/// Shows Lv. plus pet_Level of the pet in the detail panel.
	/// </summary>
	public Text pet_Text_Sellected;
	//Show_On_Mid
	public Text[] pet_Sellected_Text_Ablity;
	/// <summary>
	/// Per-upgrade stat gain shown next to the current stats; the numbers equal the upgrade
	/// multipliers in the Set_Pet_N_Ablity formulas.
	/// </summary>
	public Text[] pet_Sellected_Text_Next_Ablity;
	//On_Button_Chose
	public Image sellected_Image_Chose;
	/// <summary>
	/// Select button that places the shown pet into a team slot via Pet_Selected.
	/// </summary>
	public Button sellected_Button_Chose;
	//On_Button_Upgrades
	public Button update_Button_Pet;
	/// <summary>
	/// Upgrade button greyed when the price exceeds the gem balance or the pet has reached 10
	/// upgrades.
	/// </summary>
	public Image update_Image_Pet;
	public Text update_Need_Gem_Text_Pet;
	/// <summary>
	/// Reads Unlock while the pet has zero upgrades and Select afterwards.
	/// </summary>
	public Text unlock_And_Sellect_Text;
	//Pet

	//Notice
	public Animator[] notice_Text_Ani;
	/// <summary>
	/// Pop-up texts and their animators are used as a ring buffer; each notice takes the next entry
	/// and the index wraps to 0.
	/// </summary>
	public Text[] notice_Text_Text;
	/// <summary>
	/// Next ring buffer slot; it wraps when it reaches notice_Text_Text.Length, so notice_Text_Ani
	/// must be at least that long.
	/// </summary>
	private int score_notice_Text;
	//Notice

	void Awake()
	{
		// Forces a 5:3 camera aspect regardless of the device screen.
		Camera.main.aspect = 5f/3f;
		// Resets time scale so the menu runs at normal speed even if a previous scene paused or
		// slowed time.
		Time.timeScale=1f;
		// Requires an AudioSource on the same GameObject; handlers that play the click use this
		// reference.
		audi=GetComponent<AudioSource>();

		//Add_Gem+_Gold
		total_Gem_Value=PlayerPrefs.GetInt("TOTAL_GEM");
		// The balances are read once here and then kept in memory; later handlers write them back
		// after each change.
		total_Gem_Text.text=""+total_Gem_Value;

		total_Gold_Value=PlayerPrefs.GetInt("TOTAL_GOLD");
		total_Gold_Text.text=""+total_Gold_Value;

		// Loaded before Set_Quest_Start, which copies these two counters into quest progress.
		watch_Video_Ads=PlayerPrefs.GetInt("WATCH_VIDEO_ADS");
		spend_Gem=PlayerPrefs.GetInt("SPEND_GEM");
		//Add_Gem+_Gold

		need_Gold_Update=new int[4];

		// Skill and equipment levels must be loaded before the quest setup reads them, and
		// need_Gold_Update must exist before Set_Update_Armor fills it.
		Add_Player_Level_Exp_Skill();
		Set_Update_Armor();
		// Only loads the shop counters; the chest UI is built when the store panel is opened.
		Set_Shop_Store();

		// Quest arrays are created here with ten entries, matching the ten Check_Quest_n methods.
		quest_Level=new int[10];
		quest_Value=new int[10];
		need_Quest_Value=new int[10];
		quest_Clam_Value=new int[10];
		// Check_Have_Quest_Done below also calls Set_Quest_Start, so the quests are evaluated
		// twice during Awake.
		Set_Quest_Start();
		// Builds the team panel after the gem balance is known, since pet upgrade buttons compare
		// prices with it.
		Set_Team_UI();
		// Shows z_Have_Quest when any quest has a claimable reward.
		Check_Have_Quest_Done();
	}

	/// <summary>
	/// Restores the two slot icons, loads per-pet upgrade counts and levels, unlocks pets by stage
	/// band, and finally shows pet 1 in the detail panel.
	/// </summary>
	void Set_Team_UI()
	{
		pet_Slot_1_Selected=PlayerPrefs.GetInt("SLOT_1_Pet_CHOSE");
		pet_Slot_2_Selected=PlayerPrefs.GetInt("SLOT_2_Pet_CHOSE");
		// A slot value below 10, including the 0 read for a missing key, is used directly as an
		// index into sprite_Icon_Pet, so index 0 is shown when no pet was ever chosen.
		if(pet_Slot_1_Selected<10)
		{
			pet_Slot_Sellected[0].sprite=sprite_Icon_Pet[pet_Slot_1_Selected];
		}
		if(pet_Slot_2_Selected<10)
		{
			pet_Slot_Sellected[1].sprite=sprite_Icon_Pet[pet_Slot_2_Selected];
		}
		// Stage reached decides the band below; each band of 10 stages unlocks one more pet.
		level_Stage=PlayerPrefs.GetInt("LEVELS");

		//Set_Level
		pet_Update_Times[1]=PlayerPrefs.GetInt("Pet_1_UPDATE");
		// Per-pet keys Pet_n_UPDATE and Pet_n_LEVELS are read into indexes 1 to 5.
		pet_Level[1]=PlayerPrefs.GetInt("Pet_1_LEVELS");
		pet_Update_Times[2]=PlayerPrefs.GetInt("Pet_2_UPDATE");
		pet_Level[2]=PlayerPrefs.GetInt("Pet_2_LEVELS");
		pet_Update_Times[3]=PlayerPrefs.GetInt("Pet_3_UPDATE");
		pet_Level[3]=PlayerPrefs.GetInt("Pet_3_LEVELS");
		pet_Update_Times[4]=PlayerPrefs.GetInt("Pet_4_UPDATE");
		pet_Level[4]=PlayerPrefs.GetInt("Pet_4_LEVELS");
		pet_Update_Times[5]=PlayerPrefs.GetInt("Pet_5_UPDATE");
		pet_Level[5]=PlayerPrefs.GetInt("Pet_5_LEVELS");
		//Set_Level
		{
			// Bands are exclusive ranges: stages 11-20 unlock pet 1, 21-30 pets 1-2, 31-40 pets
			// 1-3, 41-50 pets 1-4 and 51-60 pets 1-5. For example, stage 35 runs only the third
			// block. At stage 10 or below, or above 60, no block runs, so no abilities are
			// computed and the buttons keep their Inspector state.
			if(level_Stage>10 && level_Stage<=20)
			{
				// Ability text and lock tint are refreshed only for pets inside the unlocked band.
				Set_Pet_1_Ablity();

				pet_Button_Active[0].enabled=true;
				pet_Image_Icon[0].sprite=sprite_Icon_Pet[1];
				pet_Image_Icon[1].sprite=Lock_Pet_Icon;
				pet_Image_Icon[2].sprite=Lock_Pet_Icon;
				pet_Image_Icon[3].sprite=Lock_Pet_Icon;
			}
		}
		{
			// Stages 21 to 30: pets 1 and 2 are shown and clickable, the other icons show the lock
			// sprite.
			if(level_Stage>20 && level_Stage<=30)
			{
				Set_Pet_1_Ablity();
				Set_Pet_2_Ablity();


				pet_Button_Active[0].enabled=true;
				pet_Button_Active[1].enabled=true;
				pet_Image_Icon[0].sprite=sprite_Icon_Pet[1];
				pet_Image_Icon[1].sprite=sprite_Icon_Pet[2];
				pet_Image_Icon[2].sprite=Lock_Pet_Icon;
				pet_Image_Icon[3].sprite=Lock_Pet_Icon;
			}
		}
		{
			// Stages 31 to 40: pets 1 to 3 are unlocked.
			if(level_Stage>30 && level_Stage<=40)
			{
				Set_Pet_1_Ablity();
				Set_Pet_2_Ablity();
				Set_Pet_3_Ablity();

				pet_Button_Active[0].enabled=true;
				pet_Button_Active[1].enabled=true;
				pet_Button_Active[2].enabled=true;
				pet_Image_Icon[0].sprite=sprite_Icon_Pet[1];
				pet_Image_Icon[1].sprite=sprite_Icon_Pet[2];
				pet_Image_Icon[2].sprite=sprite_Icon_Pet[3];
				pet_Image_Icon[3].sprite=Lock_Pet_Icon;
			}
		}
		{
			// Stages 41 to 50: pets 1 to 4 are unlocked and all four icon slots show pets.
			if(level_Stage>40 && level_Stage<=50)
			{
				Set_Pet_1_Ablity();
				Set_Pet_2_Ablity();
				Set_Pet_3_Ablity();
				Set_Pet_4_Ablity();


				pet_Button_Active[0].enabled=true;
				pet_Button_Active[1].enabled=true;
				pet_Button_Active[2].enabled=true;
				pet_Button_Active[3].enabled=true;

				pet_Image_Icon[0].sprite=sprite_Icon_Pet[1];
				pet_Image_Icon[1].sprite=sprite_Icon_Pet[2];
				pet_Image_Icon[2].sprite=sprite_Icon_Pet[3];
				pet_Image_Icon[3].sprite=sprite_Icon_Pet[4];
			}
		}
		{
			// Stages 51 to 60: buttons 0 to 4 are enabled, while the icon slots 0 to 3 get the
			// same pets 1 to 4 as the previous band.
			if(level_Stage>50 && level_Stage<=60)
			{
				Set_Pet_1_Ablity();
				Set_Pet_2_Ablity();
				Set_Pet_3_Ablity();
				Set_Pet_4_Ablity();
				Set_Pet_5_Ablity();


				pet_Button_Active[0].enabled=true;
				pet_Button_Active[1].enabled=true;
				pet_Button_Active[2].enabled=true;
				pet_Button_Active[3].enabled=true;
				pet_Button_Active[4].enabled=true;
				pet_Image_Icon[0].sprite=sprite_Icon_Pet[1];
				pet_Image_Icon[1].sprite=sprite_Icon_Pet[2];
				pet_Image_Icon[2].sprite=sprite_Icon_Pet[3];
				pet_Image_Icon[3].sprite=sprite_Icon_Pet[4];
			}
		}
		//If_Have_Selected_Now->Stars+Text
		//Show_Chose
		Pet_1_Chose();
	}

	//Stars_Icon
	void Set_Pet_Sellected(int a)
	{
		//Set_Chose
		pet_Text_Sellected.text="Lv."+pet_Level[a];
		// Fills the detail panel for pet a, then sets the upgrade and select buttons and records a
		// in number_Pet_Selected. Pet_Upgrades charges the price stored here, so this must run for
		// the same pet before an upgrade. The value a must be 0 to 5 to index pet_Update_Times.
		pet_Icon_Sellected.sprite=sprite_Icon_Pet[a];
		//Set_Chose
		//Set_Upgrades_Button
		switch(a)
		{
	    // Pet 1 costs 200 gems to unlock and then upgrades times 100, so at 3 upgrades the next
	    // one costs 300.
	    case 1:
		    {
				if(pet_Update_Times[a]==0)
				{
					need_Gem_To_Upgrades_Pet=200;
					unlock_And_Sellect_Text.text="Unlock";
				}
				if(pet_Update_Times[a]>0)
				{
					need_Gem_To_Upgrades_Pet=pet_Update_Times[a]*100;
					unlock_And_Sellect_Text.text="Select";
				}
				update_Need_Gem_Text_Pet.text=""+need_Gem_To_Upgrades_Pet;

				// The two opposite comparisons enable the button when the price fits the gem
				// balance and grey it out otherwise; the cap check after the switch can still
				// override this.
				if(need_Gem_To_Upgrades_Pet<=total_Gem_Value)
				{
					update_Button_Pet.enabled=true;
					update_Image_Pet.color=new Color(1f,1f,1f,1f);
				}
				if(need_Gem_To_Upgrades_Pet>total_Gem_Value)
				{
					update_Button_Pet.enabled=false;
					update_Image_Pet.color=new Color(0.5f,0.5f,0.5f,1f);
				}

				// These arrays are filled only by Set_Pet_N_Ablity; until that has run for this
				// pet they hold 0.
				pet_Sellected_Text_Ablity[0].text=""+pet_1_Ablity[0];
				pet_Sellected_Text_Ablity[1].text=""+pet_1_Ablity[1];
				pet_Sellected_Text_Ablity[2].text=""+pet_1_Ablity[2];
				// Next-gain labels are fixed per pet and match the upgrade multipliers 100, 70 and
				// 200 in Set_Pet_1_Ablity.
				pet_Sellected_Text_Next_Ablity[0].text="+"+100;
				pet_Sellected_Text_Next_Ablity[1].text="+"+70;
				pet_Sellected_Text_Next_Ablity[2].text="+"+200;

			}
			break;
		// Pet 2 costs 250 to unlock and then upgrades times 110, for example 220 at 2 upgrades.
		case 2:
		    {
				if(pet_Update_Times[a]==0)
				{
					need_Gem_To_Upgrades_Pet=250;
					unlock_And_Sellect_Text.text="Unlock";
				}
				if(pet_Update_Times[a]>0)
				{
					need_Gem_To_Upgrades_Pet=pet_Update_Times[a]*110;
					unlock_And_Sellect_Text.text="Select";
				}
				update_Need_Gem_Text_Pet.text=""+need_Gem_To_Upgrades_Pet;

				if(need_Gem_To_Upgrades_Pet<=total_Gem_Value)
				{
					update_Button_Pet.enabled=true;
					update_Image_Pet.color=new Color(1f,1f,1f,1f);
				}
				if(need_Gem_To_Upgrades_Pet>total_Gem_Value)
				{
					update_Button_Pet.enabled=false;
					update_Image_Pet.color=new Color(0.5f,0.5f,0.5f,1f);
				}

				pet_Sellected_Text_Ablity[0].text=""+pet_2_Ablity[0];
				pet_Sellected_Text_Ablity[1].text=""+pet_2_Ablity[1];
				pet_Sellected_Text_Ablity[2].text=""+pet_2_Ablity[2];
				pet_Sellected_Text_Next_Ablity[0].text="+"+110;
				pet_Sellected_Text_Next_Ablity[1].text="+"+80;
				pet_Sellected_Text_Next_Ablity[2].text="+"+230;
			}
			break;
		// Pet 3 costs 300 to unlock and then upgrades times 120.
		case 3:
		    {
				if(pet_Update_Times[a]==0)
				{
					need_Gem_To_Upgrades_Pet=300;
					unlock_And_Sellect_Text.text="Unlock";
				}
				if(pet_Update_Times[a]>0)
				{
					need_Gem_To_Upgrades_Pet=pet_Update_Times[a]*120;
					unlock_And_Sellect_Text.text="Select";
				}
				update_Need_Gem_Text_Pet.text=""+need_Gem_To_Upgrades_Pet;

				if(need_Gem_To_Upgrades_Pet<=total_Gem_Value)
				{
					update_Button_Pet.enabled=true;
					update_Image_Pet.color=new Color(1f,1f,1f,1f);
				}
				if(need_Gem_To_Upgrades_Pet>total_Gem_Value)
				{
					update_Button_Pet.enabled=false;
					update_Image_Pet.color=new Color(0.5f,0.5f,0.5f,1f);
				}
				pet_Sellected_Text_Ablity[0].text=""+pet_3_Ablity[0];
				pet_Sellected_Text_Ablity[1].text=""+pet_3_Ablity[1];
				pet_Sellected_Text_Ablity[2].text=""+pet_3_Ablity[2];
				pet_Sellected_Text_Next_Ablity[0].text="+"+120;
				pet_Sellected_Text_Next_Ablity[1].text="+"+85;
				pet_Sellected_Text_Next_Ablity[2].text="+"+240;
			}
			break;
		// Pet 4 costs 350 to unlock and then upgrades times 130.
		case 4:
		    {
				if(pet_Update_Times[a]==0)
				{
					need_Gem_To_Upgrades_Pet=350;
					unlock_And_Sellect_Text.text="Unlock";
				}
				if(pet_Update_Times[a]>0)
				{
					need_Gem_To_Upgrades_Pet=pet_Update_Times[a]*130;
					unlock_And_Sellect_Text.text="Select";
				}
				update_Need_Gem_Text_Pet.text=""+need_Gem_To_Upgrades_Pet;

				if(need_Gem_To_Upgrades_Pet<=total_Gem_Value)
				{
					update_Button_Pet.enabled=true;
					update_Image_Pet.color=new Color(1f,1f,1f,1f);
				}
				if(need_Gem_To_Upgrades_Pet>total_Gem_Value)
				{
					update_Button_Pet.enabled=false;
					update_Image_Pet.color=new Color(0.5f,0.5f,0.5f,1f);
				}
				pet_Sellected_Text_Ablity[0].text=""+pet_4_Ablity[0];
				pet_Sellected_Text_Ablity[1].text=""+pet_4_Ablity[1];
				pet_Sellected_Text_Ablity[2].text=""+pet_4_Ablity[2];
				pet_Sellected_Text_Next_Ablity[0].text="+"+120;
				pet_Sellected_Text_Next_Ablity[1].text="+"+90;
				pet_Sellected_Text_Next_Ablity[2].text="+"+250;
			}
			break;
		// Pet 5 uses the same prices as pet 4: 350 to unlock and then upgrades times 130.
		case 5:
		    {
				if(pet_Update_Times[a]==0)
				{
					need_Gem_To_Upgrades_Pet=350;
					unlock_And_Sellect_Text.text="Unlock";
				}
				if(pet_Update_Times[a]>0)
				{
					need_Gem_To_Upgrades_Pet=pet_Update_Times[a]*130;
					unlock_And_Sellect_Text.text="Select";
				}
				update_Need_Gem_Text_Pet.text=""+need_Gem_To_Upgrades_Pet;

				if(need_Gem_To_Upgrades_Pet<=total_Gem_Value)
				{
					update_Button_Pet.enabled=true;
					update_Image_Pet.color=new Color(1f,1f,1f,1f);
				}
				if(need_Gem_To_Upgrades_Pet>total_Gem_Value)
				{
					update_Button_Pet.enabled=false;
					update_Image_Pet.color=new Color(0.5f,0.5f,0.5f,1f);
				}
				pet_Sellected_Text_Ablity[0].text=""+pet_5_Ablity[0];
				pet_Sellected_Text_Ablity[1].text=""+pet_5_Ablity[1];
				pet_Sellected_Text_Ablity[2].text=""+pet_5_Ablity[2];
				pet_Sellected_Text_Next_Ablity[0].text="+"+130;
				pet_Sellected_Text_Next_Ablity[1].text="+"+90;
				pet_Sellected_Text_Next_Ablity[2].text="+"+260;
			}
			break;
		// Any other id leaves the price and labels from the previous call untouched.
		default:
			break;
		}

		// Runs after the switch so it overrides the affordability result: at 10 upgrades or more
		// the button is greyed and the price reads Max whatever the balance.
		if(pet_Update_Times[a]>=10)
		{
			update_Button_Pet.enabled=false;
			update_Image_Pet.color=new Color(0.5f,0.5f,0.5f,1f);
			update_Need_Gem_Text_Pet.text="Max";
		}
		//Set_UpgradesButton

		//SloticSelected
		if(a!=pet_Slot_1_Selected && a!=pet_Slot_2_Selected)
		{
			// A pet that already sits in either slot cannot be selected again; any other pet gets
			// an enabled Select button, which the Pet_N_Chose handlers may still disable.
			sellected_Button_Chose.enabled=true;
			sellected_Image_Chose.color=new Color(1f,1f,1f,1f);
		}
		if(a==pet_Slot_1_Selected || a==pet_Slot_2_Selected)
		{
			sellected_Button_Chose.enabled=false;
			sellected_Image_Chose.color=new Color(0.5f,0.5f,0.5f,1f);
		}
		//SloticSelected

		//UndockSlotic
		number_Pet_Selected=a;
		//UndockSlotic
	}

	//PlayerPrefs_Edit_Level
	void Set_Pet_1_Ablity()
	{
		// Stats combine upgrades and level, for example 3 upgrades and level 2 give 320, 220 and
		// 660.
		pet_1_Ablity[0]=pet_Update_Times[1]*100+pet_Level[1]*10;
		pet_1_Ablity[1]=pet_Update_Times[1]*70+pet_Level[1]*5;
		pet_1_Ablity[2]=pet_Update_Times[1]*200+pet_Level[1]*30;
		/////////////////
		pet_1_Text_Ability[0].text=""+pet_1_Ablity[0];
		// The numbers are written first and replaced by ???? below when the pet is still locked.
		pet_1_Text_Ability[1].text=""+pet_1_Ablity[1];
		pet_1_Text_Ability[2].text=""+pet_1_Ablity[2];
		// Zero upgrades means not yet unlocked: stats are hidden and both lock images are dimmed.
		if(pet_Update_Times[1]==0)
		{
			pet_1_Text_Ability[0].text="????";
			pet_1_Text_Ability[1].text="????";
			pet_1_Text_Ability[2].text="????";

			lock_Unlock_Pet_1[0].color=new Color(0.5f,0.5f,0.5f,1f);
			lock_Unlock_Pet_1[1].color=new Color(0.5f,0.5f,0.5f,1f);
		}
		if(pet_Update_Times[1]>0)
		{
			// One star per two upgrades, rounded up by integer division: 1 upgrade gives 1 star, 3
			// give 2, and the 10-upgrade cap gives 5, so pet_1_Stars needs five entries. This loop
			// only sets star sprites and does not clear any.
			for(int a=0;a<((pet_Update_Times[1]+1)/2);a++)
			{
				pet_1_Stars[a].sprite=stars_Sprite;
			}
			// Full colour on both lock images marks the pet as unlocked.
			lock_Unlock_Pet_1[0].color=new Color(1f,1f,1f,1f);
			lock_Unlock_Pet_1[1].color=new Color(1f,1f,1f,1f);
		}

	}
	/// <summary>
	/// Pet 2 stats use multipliers 110, 80 and 230 per upgrade and 10, 5 and 30 per level; the rest
	/// matches Set_Pet_1_Ablity.
	/// </summary>
	void Set_Pet_2_Ablity()
	{
		pet_2_Ablity[0]=pet_Update_Times[2]*110+pet_Level[2]*10;
		pet_2_Ablity[1]=pet_Update_Times[2]*80+pet_Level[2]*5;
		pet_2_Ablity[2]=pet_Update_Times[2]*230+pet_Level[2]*30;
		/////////////////
		pet_2_Text_Ability[0].text=""+pet_2_Ablity[0];
		pet_2_Text_Ability[1].text=""+pet_2_Ablity[1];
		pet_2_Text_Ability[2].text=""+pet_2_Ablity[2];
		if(pet_Update_Times[2]==0)
		{
			pet_2_Text_Ability[0].text="????";
			pet_2_Text_Ability[1].text="????";
			pet_2_Text_Ability[2].text="????";

			lock_Unlock_Pet_2[0].color=new Color(0.5f,0.5f,0.5f,1f);
			lock_Unlock_Pet_2[1].color=new Color(0.5f,0.5f,0.5f,1f);
		}
		if(pet_Update_Times[2]>0)
		{
			for(int a=0;a<((pet_Update_Times[2]+1)/2);a++)
			{
				pet_2_Stars[a].sprite=stars_Sprite;
			}
			lock_Unlock_Pet_2[0].color=new Color(1f,1f,1f,1f);
			lock_Unlock_Pet_2[1].color=new Color(1f,1f,1f,1f);
		}

	}
	/// <summary>
	/// Pet 3 stats use multipliers 120, 85 and 240 per upgrade and 10, 5 and 30 per level.
	/// </summary>
	void Set_Pet_3_Ablity()
	{
		pet_3_Ablity[0]=pet_Update_Times[3]*120+pet_Level[3]*10;
		pet_3_Ablity[1]=pet_Update_Times[3]*85+pet_Level[3]*5;
		pet_3_Ablity[2]=pet_Update_Times[3]*240+pet_Level[3]*30;
		/////////////////
		pet_3_Text_Ability[0].text=""+pet_3_Ablity[0];
		pet_3_Text_Ability[1].text=""+pet_3_Ablity[1];
		pet_3_Text_Ability[2].text=""+pet_3_Ablity[2];
		if(pet_Update_Times[3]==0)
		{
			pet_3_Text_Ability[0].text="????";
			pet_3_Text_Ability[1].text="????";
			pet_3_Text_Ability[2].text="????";

			lock_Unlock_Pet_3[0].color=new Color(0.5f,0.5f,0.5f,1f);
			lock_Unlock_Pet_3[1].color=new Color(0.5f,0.5f,0.5f,1f);
		}
		if(pet_Update_Times[3]>0)
		{
			for(int a=0;a<((pet_Update_Times[3]+1)/2);a++)
			{
				pet_3_Stars[a].sprite=stars_Sprite;
			}
			lock_Unlock_Pet_3[0].color=new Color(1f,1f,1f,1f);
			lock_Unlock_Pet_3[1].color=new Color(1f,1f,1f,1f);
		}
	}
	/// <summary>
	/// Pet 4 stats use 120, 90 and 250 per upgrade and 12, 6 and 35 per level; at 2 upgrades and
	/// level 1 that gives 252, 186 and 535.
	/// </summary>
	void Set_Pet_4_Ablity()
	{
		pet_4_Ablity[0]=pet_Update_Times[4]*120+pet_Level[4]*12;
		pet_4_Ablity[1]=pet_Update_Times[4]*90+pet_Level[4]*6;
		pet_4_Ablity[2]=pet_Update_Times[4]*250+pet_Level[4]*35;
		/////////////////
		pet_4_Text_Ability[0].text=""+pet_4_Ablity[0];
		pet_4_Text_Ability[1].text=""+pet_4_Ablity[1];
		pet_4_Text_Ability[2].text=""+pet_4_Ablity[2];
		if(pet_Update_Times[4]==0)
		{
			pet_4_Text_Ability[0].text="????";
			pet_4_Text_Ability[1].text="????";
			pet_4_Text_Ability[2].text="????";

			lock_Unlock_Pet_4[0].color=new Color(0.5f,0.5f,0.5f,1f);
			lock_Unlock_Pet_4[1].color=new Color(0.5f,0.5f,0.5f,1f);
		}
		if(pet_Update_Times[4]>0)
		{
			for(int a=0;a<((pet_Update_Times[4]+1)/2);a++)
			{
				pet_4_Stars[a].sprite=stars_Sprite;
			}
			lock_Unlock_Pet_4[0].color=new Color(1f,1f,1f,1f);
			lock_Unlock_Pet_4[1].color=new Color(1f,1f,1f,1f);
		}
	}
	/// <summary>
	/// Pet 5 stats use 130, 90 and 260 per upgrade and 13, 7 and 40 per level; unlike pets 1 to 4,
	/// no lock images are tinted for pet 5.
	/// </summary>
	void Set_Pet_5_Ablity()
	{
		pet_5_Ablity[0]=pet_Update_Times[5]*130+pet_Level[5]*13;
		pet_5_Ablity[1]=pet_Update_Times[5]*90+pet_Level[5]*7;
		pet_5_Ablity[2]=pet_Update_Times[5]*260+pet_Level[5]*40;
		/////////////////
		pet_5_Text_Ability[0].text=""+pet_5_Ablity[0];
		pet_5_Text_Ability[1].text=""+pet_5_Ablity[1];
		pet_5_Text_Ability[2].text=""+pet_5_Ablity[2];
		if(pet_Update_Times[5]==0)
		{
			pet_5_Text_Ability[0].text="????";
			pet_5_Text_Ability[1].text="????";
			pet_5_Text_Ability[2].text="????";
		}
		if(pet_Update_Times[5]>0)
		{
			for(int a=0;a<((pet_Update_Times[5]+1)/2);a++)
			{
				pet_5_Stars[a].sprite=stars_Sprite;
			}
		}
	}
	//PlayerPrefs_Edit_Level

	//Chose_Pet
	public void Pet_1_Chose()
	{
		// Button handler for pet 1; Set_Pet_Sellected runs first and the checks after it can only
		// disable buttons, never enable them.
		Set_Pet_Sellected(1);
		// A pet with no upgrades cannot be placed in a slot, even though its Unlock upgrade stays
		// available.
		if(pet_Update_Times[1]<=0)
		{
			sellected_Button_Chose.enabled=false;
			sellected_Image_Chose.color=new Color(0.5f,0.5f,0.5f,1f);
		}
		// Pet 1 belongs to the stage 11-20 band, so at stage 10 or below both Select and Upgrade
		// are greyed out. Only this handler checks level_Stage.
		if(level_Stage<=10)
		{
			sellected_Button_Chose.enabled=false;
			sellected_Image_Chose.color=new Color(0.5f,0.5f,0.5f,1f);
			update_Button_Pet.enabled=false;
			update_Image_Pet.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Same as Pet_1_Chose for pet 2, without the stage check.
	/// </summary>
	public void Pet_2_Chose()
	{
		Set_Pet_Sellected(2);
		if(pet_Update_Times[2]<=0)
		{
			sellected_Button_Chose.enabled=false;
			sellected_Image_Chose.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Same as Pet_2_Chose for pet 3.
	/// </summary>
	public void Pet_3_Chose()
	{
		Set_Pet_Sellected(3);
		if(pet_Update_Times[3]<=0)
		{
			sellected_Button_Chose.enabled=false;
			sellected_Image_Chose.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Same as Pet_2_Chose for pet 4.
	/// </summary>
	public void Pet_4_Chose()
	{
		Set_Pet_Sellected(4);
		if(pet_Update_Times[4]<=0)
		{
			sellected_Button_Chose.enabled=false;
			sellected_Image_Chose.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Same as Pet_2_Chose for pet 5.
	/// </summary>
	public void Pet_5_Chose()
	{
		Set_Pet_Sellected(5);
		if(pet_Update_Times[5]<=0)
		{
			sellected_Button_Chose.enabled=false;
			sellected_Image_Chose.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	//Chose_Pet

	//Selecteddddd_Pet
	public void Pet_Selected()
	{
		// Places the pet shown in the detail panel into the slot named by number_Pet_Slot, saves
		// it, and flips the slot. For example, selecting pet 3 and then pet 5 puts 3 in slot one
		// and 5 in slot two, and the next Select replaces slot one again.
		switch(number_Pet_Selected)
		{
		case 1:
		    {
				// Slot 0 writes SLOT_1_Pet_CHOSE and slot 1 writes SLOT_2_Pet_CHOSE, each saved at
				// once.
				switch(number_Pet_Slot)
				{
				case 0:
				    {
						pet_Slot_Sellected[0].sprite=sprite_Icon_Pet[1];
						pet_Slot_1_Selected=1;
						PlayerPrefs.SetInt("SLOT_1_Pet_CHOSE",pet_Slot_1_Selected);
						PlayerPrefs.Save();
						// Flipping here makes the slots alternate on consecutive selections.
						number_Pet_Slot=1;
					}
					break;
				case 1:
				    {
						pet_Slot_Sellected[1].sprite=sprite_Icon_Pet[1];
						pet_Slot_2_Selected=1;
						PlayerPrefs.SetInt("SLOT_2_Pet_CHOSE",pet_Slot_2_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=0;
					}
					break;
				default:
					break;
				}
				// Re-rendering makes the Select button grey out now that this pet is in a slot.
				Set_Pet_Sellected(1);
			}
			break;
		// The cases for pets 2 to 5 repeat the same slot logic with their own sprite and id.
		case 2:
		    {
				switch(number_Pet_Slot)
				{
				case 0:
				    {
						pet_Slot_Sellected[0].sprite=sprite_Icon_Pet[2];
						pet_Slot_1_Selected=2;
						PlayerPrefs.SetInt("SLOT_1_Pet_CHOSE",pet_Slot_1_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=1;
					}
					break;
				case 1:
				    {
						pet_Slot_Sellected[1].sprite=sprite_Icon_Pet[2];
						pet_Slot_2_Selected=2;
						PlayerPrefs.SetInt("SLOT_2_Pet_CHOSE",pet_Slot_2_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=0;
					}
					break;
				default:
					break;
				}
				Set_Pet_Sellected(2);
			}
			break;
		case 3:
		    {
				switch(number_Pet_Slot)
				{
				case 0:
				    {
						pet_Slot_Sellected[0].sprite=sprite_Icon_Pet[3];
						pet_Slot_1_Selected=3;
						PlayerPrefs.SetInt("SLOT_1_Pet_CHOSE",pet_Slot_1_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=1;
					}
					break;
				case 1:
				    {
						pet_Slot_Sellected[1].sprite=sprite_Icon_Pet[3];
						pet_Slot_2_Selected=3;
						PlayerPrefs.SetInt("SLOT_2_Pet_CHOSE",pet_Slot_2_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=0;
					}
					break;
				default:
					break;
				}
				Set_Pet_Sellected(3);
			}
			break;
		case 4:
		    {
				switch(number_Pet_Slot)
				{
				case 0:
				    {
						pet_Slot_Sellected[0].sprite=sprite_Icon_Pet[4];
						pet_Slot_1_Selected=4;
						PlayerPrefs.SetInt("SLOT_1_Pet_CHOSE",pet_Slot_1_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=1;
					}
					break;
				case 1:
				    {
						pet_Slot_Sellected[1].sprite=sprite_Icon_Pet[4];
						pet_Slot_2_Selected=4;
						PlayerPrefs.SetInt("SLOT_2_Pet_CHOSE",pet_Slot_2_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=0;
					}
					break;
				default:
					break;
				}
				Set_Pet_Sellected(4);
			}
			break;
		case 5:
		    {
				switch(number_Pet_Slot)
				{
				case 0:
				    {
						pet_Slot_Sellected[0].sprite=sprite_Icon_Pet[5];
						pet_Slot_1_Selected=5;
						PlayerPrefs.SetInt("SLOT_1_Pet_CHOSE",pet_Slot_1_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=1;
					}
					break;
				case 1:
				    {
						pet_Slot_Sellected[1].sprite=sprite_Icon_Pet[5];
						pet_Slot_2_Selected=5;
						PlayerPrefs.SetInt("SLOT_2_Pet_CHOSE",pet_Slot_2_Selected);
						PlayerPrefs.Save();
						number_Pet_Slot=0;
					}
					break;
				default:
					break;
				}
				Set_Pet_Sellected(5);
			}
			break;
		default:
			break;
		}
		// Plays even when number_Pet_Selected matched no case and nothing changed.
		audi.Stop();
		audi.Play();
	}
	//Selecteddddd_Pet

	//Pet_Upgrades
	public void Pet_Upgrades()
	{
		// Charges need_Gem_To_Upgrades_Pet, the price Set_Pet_Sellected stored for this pet, and
		// raises its upgrade count; the first upgrade from 0 is the unlock. For example, pet 1 at
		// 2 upgrades costs 200, moves to 3, and the panel then shows 300.
		switch(number_Pet_Selected)
		{
		case 1:
		    {
				pet_Update_Times[1]=pet_Update_Times[1]+1;
				// The amount charged is also added to spend_Gem so quest 7 sees it.
				total_Gem_Value=total_Gem_Value-need_Gem_To_Upgrades_Pet;
				spend_Gem=spend_Gem+need_Gem_To_Upgrades_Pet;
				total_Gem_Text.text=""+total_Gem_Value;
				// Abilities are recomputed before the panel is re-rendered, because the panel
				// copies pet_1_Ablity and computes the next price from the new count.
				Set_Pet_1_Ablity();
				Set_Pet_Sellected(1);
				// Only the upgrade count is written back; Pet_1_LEVELS is not changed here.
				PlayerPrefs.SetInt("SPEND_GEM",spend_Gem);
				PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
				PlayerPrefs.SetInt("Pet_1_UPDATE",pet_Update_Times[1]);
				PlayerPrefs.Save();
			}
			break;
		case 2:
		    {
				pet_Update_Times[2]=pet_Update_Times[2]+1;
				total_Gem_Value=total_Gem_Value-need_Gem_To_Upgrades_Pet;
				spend_Gem=spend_Gem+need_Gem_To_Upgrades_Pet;
				total_Gem_Text.text=""+total_Gem_Value;
				Set_Pet_2_Ablity();
				Set_Pet_Sellected(2);
				PlayerPrefs.SetInt("SPEND_GEM",spend_Gem);
				PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
				PlayerPrefs.SetInt("Pet_2_UPDATE",pet_Update_Times[2]);
				PlayerPrefs.Save();
			}
			break;
		case 3:
		    {
				pet_Update_Times[3]=pet_Update_Times[3]+1;
				total_Gem_Value=total_Gem_Value-need_Gem_To_Upgrades_Pet;
				spend_Gem=spend_Gem+need_Gem_To_Upgrades_Pet;
				total_Gem_Text.text=""+total_Gem_Value;
				Set_Pet_3_Ablity();
				Set_Pet_Sellected(3);
				PlayerPrefs.SetInt("SPEND_GEM",spend_Gem);
				PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
				PlayerPrefs.SetInt("Pet_3_UPDATE",pet_Update_Times[3]);
				PlayerPrefs.Save();
			}
			break;
		case 4:
		    {
				pet_Update_Times[4]=pet_Update_Times[4]+1;
				total_Gem_Value=total_Gem_Value-need_Gem_To_Upgrades_Pet;
				spend_Gem=spend_Gem+need_Gem_To_Upgrades_Pet;
				total_Gem_Text.text=""+total_Gem_Value;
				Set_Pet_4_Ablity();
				Set_Pet_Sellected(4);
				PlayerPrefs.SetInt("SPEND_GEM",spend_Gem);
				PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
				PlayerPrefs.SetInt("Pet_4_UPDATE",pet_Update_Times[4]);
				PlayerPrefs.Save();
			}
			break;
		case 5:
		    {
				pet_Update_Times[5]=pet_Update_Times[5]+1;
				total_Gem_Value=total_Gem_Value-need_Gem_To_Upgrades_Pet;
				spend_Gem=spend_Gem+need_Gem_To_Upgrades_Pet;
				total_Gem_Text.text=""+total_Gem_Value;
				Set_Pet_5_Ablity();
				Set_Pet_Sellected(5);
				PlayerPrefs.SetInt("SPEND_GEM",spend_Gem);
				PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
				PlayerPrefs.SetInt("Pet_5_UPDATE",pet_Update_Times[5]);
				PlayerPrefs.Save();
			}
			break;
		default:
			break;
		}
		audi.Stop();
		audi.Play();
	}
	//PlayerPrefs_Pet_UPdate

	//Pet_Upgrades
	//Pet



	void Add_Player_Level_Exp_Skill()
	{
		// Loads the seven passive and four damage skill levels; missing keys give 0.
		passive_Skill_1_level=PlayerPrefs.GetInt("SKILL_PASSIVE_1_LEVELS");
		passive_Skill_2_level=PlayerPrefs.GetInt("SKILL_PASSIVE_2_LEVELS");
		passive_Skill_3_level=PlayerPrefs.GetInt("SKILL_PASSIVE_3_LEVELS");
		passive_Skill_4_level=PlayerPrefs.GetInt("SKILL_PASSIVE_4_LEVELS");
		passive_Skill_5_level=PlayerPrefs.GetInt("SKILL_PASSIVE_5_LEVELS");
		passive_Skill_6_level=PlayerPrefs.GetInt("SKILL_PASSIVE_6_LEVELS");
		passive_Skill_7_level=PlayerPrefs.GetInt("SKILL_PASSIVE_7_LEVELS");

		dame_Skill_1_level=PlayerPrefs.GetInt("SKILL_DAME_1_LEVELS");
		dame_Skill_2_level=PlayerPrefs.GetInt("SKILL_DAME_2_LEVELS");
		dame_Skill_3_level=PlayerPrefs.GetInt("SKILL_DAME_3_LEVELS");
		dame_Skill_4_level=PlayerPrefs.GetInt("SKILL_DAME_4_LEVELS");

		// Selecting the first passive skill sets need_Gem_Update_Skill_Value and the button state,
		// so Update_Skill has a valid price from the start.
		Passive_Skill_0_Button_Selected();
	}
	/// <summary>
	/// Shared renderer for both skill kinds: draws the level stars and computes the next price from
	/// the given level.
	/// </summary>
	void Set_Passive_Skill_Level_Starts(int skill_Level)
	{
		// For level 3 and ten star images, entries 0 to 2 get start_Sprite and 3 to 9 get
		// non_Start_Sprite.
		for(int a=0; a<star_Skill_Level.Length; a++)
		{
			if(a<skill_Level)
			{
				star_Skill_Level[a].sprite=start_Sprite;
			}
			if(a>=skill_Level)
			{
				star_Skill_Level[a].sprite=non_Start_Sprite;
			}
		}

		// Price grows by 30 per level: level 0 costs 30, level 4 costs 150.
		need_Gem_Update_Skill_Value=(skill_Level+1)*30;
		need_Gem_Update_Skill_Text.text="-"+need_Gem_Update_Skill_Value;

		//check_Level_Max
		{
			// At level 10 the price becomes large enough to fail the affordability check for any
			// smaller balance, and the label shows Max.
			if(skill_Level>=10)
			{
				need_Gem_Update_Skill_Value=99999999;
				need_Gem_Update_Skill_Text.text="Max";
			}
		}
	}
	/// <summary>
	/// Selection index 0 tells Update_Skill which level to raise; the affordability check must
	/// follow Set_Passive_Skill_Level_Starts because that call computes the price.
	/// </summary>
	public void Passive_Skill_0_Button_Selected()
	{
		number_Skill_Selected=0;
		Set_Passive_Skill_Level_Starts(passive_Skill_1_level);
		skill_Selected_Image.sprite=passive_Skill_Image[0].sprite;
		kind_Skill.text="Passive";
		// Ability grows 2 percent per level from 3, so level 4 shows +11%.
		skill_Ablity_text.text="+"+(passive_Skill_1_level*2+3)+"% Base dame";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 1, second passive skill, same 3 plus 2 per level formula.
	/// </summary>
	public void Passive_Skill_1_Button_Selected()
	{
		number_Skill_Selected=1;
		Set_Passive_Skill_Level_Starts(passive_Skill_2_level);
		skill_Selected_Image.sprite=passive_Skill_Image[1].sprite;
		kind_Skill.text="Passive";
		skill_Ablity_text.text="+"+(passive_Skill_2_level*2+3)+"% Base def";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 2, third passive skill, same formula as the first two.
	/// </summary>
	public void Passive_Skill_2_Button_Selected()
	{
		number_Skill_Selected=2;
		Set_Passive_Skill_Level_Starts(passive_Skill_3_level);
		skill_Selected_Image.sprite=passive_Skill_Image[2].sprite;
		kind_Skill.text="Passive";
		skill_Ablity_text.text="+"+(passive_Skill_3_level*2+3)+"% Base Health";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 3, fourth passive skill, same formula as the first three.
	/// </summary>
	public void Passive_Skill_3_Button_Selected()
	{
		number_Skill_Selected=3;
		Set_Passive_Skill_Level_Starts(passive_Skill_4_level);
		skill_Selected_Image.sprite=passive_Skill_Image[3].sprite;
		kind_Skill.text="Passive";
		skill_Ablity_text.text="+"+(passive_Skill_4_level*2+3)+"% Dame Boss";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 4; this and the next two passives start at 1 percent, so level 4 shows +9%.
	/// </summary>
	public void Passive_Skill_4_Button_Selected()
	{
		number_Skill_Selected=4;
		Set_Passive_Skill_Level_Starts(passive_Skill_5_level);
		skill_Selected_Image.sprite=passive_Skill_Image[4].sprite;
		kind_Skill.text="Passive";
		skill_Ablity_text.text="+"+(passive_Skill_5_level*2+1)+"% Gold drop ";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 5, sixth passive skill, 1 plus 2 percent per level.
	/// </summary>
	public void Passive_Skill_5_Button_Selected()
	{
		number_Skill_Selected=5;
		Set_Passive_Skill_Level_Starts(passive_Skill_6_level);
		skill_Selected_Image.sprite=passive_Skill_Image[5].sprite;
		kind_Skill.text="Passive";
		skill_Ablity_text.text="+"+(passive_Skill_6_level*2+1)+"% Gem drop ";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 6, last passive skill, 1 plus 2 percent per level.
	/// </summary>
	public void Passive_Skill_6_Button_Selected()
	{
		number_Skill_Selected=6;
		Set_Passive_Skill_Level_Starts(passive_Skill_7_level);
		skill_Selected_Image.sprite=passive_Skill_Image[6].sprite;
		kind_Skill.text="Passive";
		skill_Ablity_text.text="+"+(passive_Skill_7_level*2+1)+"% Crit ";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Damage skills follow the passive indexes, starting at 7; this one shows 10 plus 10 percent
	/// per level, so level 2 shows +30%.
	/// </summary>
	public void Dame_Skill_1_Button_Selected()
	{
		number_Skill_Selected=7;
		Set_Passive_Skill_Level_Starts(dame_Skill_1_level);
		skill_Selected_Image.sprite=dame_Skill_Image[0].sprite;
		kind_Skill.text="Skills";
		skill_Ablity_text.text="+"+(dame_Skill_1_level*10+10)+"% Dame ";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 8: 10 plus 20 percent per level, so level 2 shows +50%.
	/// </summary>
	public void Dame_Skill_2_Button_Selected()
	{
		number_Skill_Selected=8;
		Set_Passive_Skill_Level_Starts(dame_Skill_2_level);
		skill_Selected_Image.sprite=dame_Skill_Image[1].sprite;
		kind_Skill.text="Skills";
		skill_Ablity_text.text="+"+(dame_Skill_2_level*20+10)+"% Dame ";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 9: 20 plus 30 percent per level, so level 2 shows +80%.
	/// </summary>
	public void Dame_Skill_3_Button_Selected()
	{
		number_Skill_Selected=9;
		Set_Passive_Skill_Level_Starts(dame_Skill_3_level);
		skill_Selected_Image.sprite=dame_Skill_Image[2].sprite;
		kind_Skill.text="Skills";
		skill_Ablity_text.text="+"+(dame_Skill_3_level*30+20)+"% Dame ";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Index 10: 5 plus 10 percent per level, so level 2 shows +25%.
	/// </summary>
	public void Dame_Skill_4_Button_Selected()
	{
		number_Skill_Selected=10;
		Set_Passive_Skill_Level_Starts(dame_Skill_4_level);
		skill_Selected_Image.sprite=dame_Skill_Image[3].sprite;
		kind_Skill.text="Skills";
		skill_Ablity_text.text="+"+(dame_Skill_4_level*10+5)+"% Dame ";
		if(need_Gem_Update_Skill_Value<=total_Gem_Value)
		{
			skill_Button_Update.enabled=true;
			skill_Button_Update_Image.color=new Color(1f,1f,1f,1f);
		}
		if(need_Gem_Update_Skill_Value>total_Gem_Value)
		{
			skill_Button_Update.enabled=false;
			skill_Button_Update_Image.color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Charges the price of the currently selected skill, raises that skill's level and re-runs its
	/// select method so the stars, text, price and button reflect the new level. For example, a
	/// skill at level 2 costs 90 gems and the next level then costs 120.
	/// </summary>
	public void Update_Skill()
	{
		total_Gem_Value=total_Gem_Value-need_Gem_Update_Skill_Value;
		total_Gem_Text.text=""+total_Gem_Value;
		// Gems spent on skills count towards quest 7 just like pet upgrades.
		spend_Gem=spend_Gem+need_Gem_Update_Skill_Value;
		PlayerPrefs.SetInt("SPEND_GEM",spend_Gem);
		// number_Skill_Selected comes from the last select method called, 0 to 6 for passives and
		// 7 to 10 for damage skills.
		switch(number_Skill_Selected)
		{

	    	case 0:
		    {
				passive_Skill_1_level++;
				Passive_Skill_0_Button_Selected();
				PlayerPrefs.SetInt("SKILL_PASSIVE_1_LEVELS",passive_Skill_1_level);
			}
			break;
		case 1:
	    {
				passive_Skill_2_level++;
				Passive_Skill_1_Button_Selected();
				PlayerPrefs.SetInt("SKILL_PASSIVE_2_LEVELS",passive_Skill_2_level);
		}
			break;
		case 2:
	    {
				passive_Skill_3_level++;
				Passive_Skill_2_Button_Selected();
				PlayerPrefs.SetInt("SKILL_PASSIVE_3_LEVELS",passive_Skill_3_level);
		}
			break;
		case 3:
	    {
				passive_Skill_4_level++;
				Passive_Skill_3_Button_Selected();
				PlayerPrefs.SetInt("SKILL_PASSIVE_4_LEVELS",passive_Skill_4_level);
		}
			break;
		case 4:
	    {
				passive_Skill_5_level++;
				Passive_Skill_4_Button_Selected();
				PlayerPrefs.SetInt("SKILL_PASSIVE_5_LEVELS",passive_Skill_5_level);
		}
			break;
		case 5:
	    {
				passive_Skill_6_level++;
				Passive_Skill_5_Button_Selected();
				PlayerPrefs.SetInt("SKILL_PASSIVE_6_LEVELS",passive_Skill_6_level);
		}
			break;
		case 6:
	    {
				passive_Skill_7_level++;
				Passive_Skill_6_Button_Selected();
				PlayerPrefs.SetInt("SKILL_PASSIVE_7_LEVELS",passive_Skill_7_level);
		}
			break;
		//passive_Skill_7_level
		//dame_Skill_1_level
		case 7:
	    {
				dame_Skill_1_level++;
				Dame_Skill_1_Button_Selected();
				PlayerPrefs.SetInt("SKILL_DAME_1_LEVELS",dame_Skill_1_level);
		}
			break;
		case 8:
	    {
				dame_Skill_2_level++;
				Dame_Skill_2_Button_Selected();
				PlayerPrefs.SetInt("SKILL_DAME_2_LEVELS",dame_Skill_2_level);
		}
			break;
		case 9:
	    {
				dame_Skill_3_level++;
				Dame_Skill_3_Button_Selected();
				PlayerPrefs.SetInt("SKILL_DAME_3_LEVELS",dame_Skill_3_level);
		}
			break;
		case 10:
	    {
				dame_Skill_4_level++;
				Dame_Skill_4_Button_Selected();
				PlayerPrefs.SetInt("SKILL_DAME_4_LEVELS",dame_Skill_4_level);
		}
			break;
		// Any other index is handled like index 10.
		default:
		    {
				dame_Skill_4_level++;
				Dame_Skill_4_Button_Selected();
				PlayerPrefs.SetInt("SKILL_DAME_4_LEVELS",dame_Skill_4_level);
		}
			break;
		}
		// The gem balance and all the SetInt calls above are flushed with this single Save.
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}



	/// <summary>
	/// Loads the four equipment levels and renders each item's texts, price and button.
	/// </summary>
	void Set_Update_Armor()
	{
		helmet_Level=PlayerPrefs.GetInt("HELMET_LEVELS");
		armor_Level=PlayerPrefs.GetInt("ARMOR_LEVELS");
		ring_Level=PlayerPrefs.GetInt("RING_LEVELS");
		neck_Level=PlayerPrefs.GetInt("NECK_LEVELS");

		Set_Helmet_Update_Level();
		Set_Armor_Update_Level();
		Set_Ring_Update_Level();
		Set_Neck_Update_Level();
	}

	/// <summary>
	/// Flat damage is 30 plus 20 per level and the gold price is 100 plus 50 per level, so level 10
	/// shows +230 and costs 600.
	/// </summary>
	void Set_Helmet_Update_Level()
	{
		helmet_Text[0].text="Lv."+helmet_Level;
		helmet_Text[1].text="Dame: +"+(helmet_Level*20+30)+"";
		// The percent uses float math, so odd levels show a half, for example level 3 gives 1.5.
		helmet_Text[2].text="+"+(helmet_Level*0.5f)+"% Dame";

		need_Gold_Update[0]=helmet_Level*50+100;
		helmet_Text[3].text=""+need_Gold_Update[0];

		//check_Level_Max
		{
			// At level 50 the price becomes large enough to fail the affordability check for any
			// smaller balance, and the label shows Max.
			if(helmet_Level>=50)
			{
				need_Gold_Update[0]=99999999;
				helmet_Text[3].text="Max";
			}
		}

		// The button is enabled only when the price fits the current gold.
		if(need_Gold_Update[0]<=total_Gold_Value)
		{
			update_Button[0].enabled=true;
			update_Image[0].color=new Color(1f,1f,1f,1f);
		}
		if(need_Gold_Update[0]>total_Gold_Value)
		{
			update_Button[0].enabled=false;
			update_Image[0].color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Armor: flat defence 20 plus 10 per level, otherwise the same price curve and cap as the
	/// helmet.
	/// </summary>
	void Set_Armor_Update_Level()
	{
		armor_Text[0].text="Lv."+armor_Level;
		armor_Text[1].text="Def: +"+(armor_Level*10+20)+"";
		armor_Text[2].text="+"+(armor_Level*0.5f)+"% Def";

		need_Gold_Update[1]=armor_Level*50+100;
		armor_Text[3].text=""+need_Gold_Update[1];

		//check_Level_Max
		{
			if(armor_Level>=50)
			{
				need_Gold_Update[1]=99999999;
				armor_Text[3].text="Max";
			}
		}

		if(need_Gold_Update[1]<=total_Gold_Value)
		{
			update_Button[1].enabled=true;
			update_Image[1].color=new Color(1f,1f,1f,1f);
		}
		if(need_Gold_Update[1]>total_Gold_Value)
		{
			update_Button[1].enabled=false;
			update_Image[1].color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Ring: flat health 70 plus 30 per level, same price curve and cap.
	/// </summary>
	void Set_Ring_Update_Level()
	{
		ring_Text[0].text="Lv."+ring_Level;
		ring_Text[1].text="Health: +"+(ring_Level*30+70)+"";
		ring_Text[2].text="+"+(ring_Level*0.5f)+"% Health";


		need_Gold_Update[2]=ring_Level*50+100;
		ring_Text[3].text=""+need_Gold_Update[2];

		//check_Level_Max
		{
			if(ring_Level>=50)
			{
				need_Gold_Update[2]=99999999;
				ring_Text[3].text="Max";
			}
		}

		if(need_Gold_Update[2]<=total_Gold_Value)
		{
			update_Button[2].enabled=true;
			update_Image[2].color=new Color(1f,1f,1f,1f);
		}
		if(need_Gold_Update[2]>total_Gold_Value)
		{
			update_Button[2].enabled=false;
			update_Image[2].color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}
	/// <summary>
	/// Neck: flat value 15 plus 5 per level and the percent labelled as crit, same price curve and
	/// cap.
	/// </summary>
	void Set_Neck_Update_Level()
	{
		neck_Text[0].text="Lv."+neck_Level;
		neck_Text[1].text="Dame: +"+(neck_Level*5+15)+"";
		neck_Text[2].text="+"+(neck_Level*0.5f)+"% Crit";

		need_Gold_Update[3]=neck_Level*50+100;
		neck_Text[3].text=""+need_Gold_Update[3];

		//check_Level_Max
		{
			if(neck_Level>=50)
			{
				need_Gold_Update[3]=99999999;
				neck_Text[3].text="Max";
			}
		}
		if(need_Gold_Update[3]<=total_Gold_Value)
		{
			update_Button[3].enabled=true;
			update_Image[3].color=new Color(1f,1f,1f,1f);
		}
		if(need_Gold_Update[3]>total_Gold_Value)
		{
			update_Button[3].enabled=false;
			update_Image[3].color=new Color(0.5f,0.5f,0.5f,1f);
		}
	}


	/// <summary>
	/// Charges the helmet price stored by the last render, raises the level and re-renders all four
	/// items, because the new gold balance may change whether each of them is affordable.
	/// </summary>
	public void Helmet_Update_Button()
	{
		total_Gold_Value=total_Gold_Value-need_Gold_Update[0];
		total_Gold_Text.text=""+total_Gold_Value;
		helmet_Level=helmet_Level+1;
		Set_Helmet_Update_Level();
		Set_Armor_Update_Level();
		Set_Ring_Update_Level();
		Set_Neck_Update_Level();
		// Quest 3 reads helmet_Level from memory, so its progress updates on the next
		// Set_Quest_Start.
		PlayerPrefs.SetInt("HELMET_LEVELS",helmet_Level);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Same flow as the helmet handler, for armor with index 1.
	/// </summary>
	public void Armor_Update_Button()
	{
		total_Gold_Value=total_Gold_Value-need_Gold_Update[1];
		total_Gold_Text.text=""+total_Gold_Value;
		armor_Level=armor_Level+1;
		Set_Helmet_Update_Level();
		Set_Armor_Update_Level();
		Set_Ring_Update_Level();
		Set_Neck_Update_Level();
		PlayerPrefs.SetInt("ARMOR_LEVELS",armor_Level);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Same flow as the helmet handler, for the ring with index 2.
	/// </summary>
	public void Ring_Update_Button()
	{
		total_Gold_Value=total_Gold_Value-need_Gold_Update[2];
		total_Gold_Text.text=""+total_Gold_Value;
		ring_Level=ring_Level+1;
		Set_Helmet_Update_Level();
		Set_Armor_Update_Level();
		Set_Ring_Update_Level();
		Set_Neck_Update_Level();
		PlayerPrefs.SetInt("RING_LEVELS",ring_Level);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	/// <summary>
	/// Same flow as the helmet handler, for the neck with index 3.
	/// </summary>
	public void Neck_Update_Button()
	{
		total_Gold_Value=total_Gold_Value-need_Gold_Update[3];
		total_Gold_Text.text=""+total_Gold_Value;
		neck_Level=neck_Level+1;
		Set_Helmet_Update_Level();
		Set_Armor_Update_Level();
		Set_Ring_Update_Level();
		Set_Neck_Update_Level();
		PlayerPrefs.SetInt("NECK_LEVELS",neck_Level);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	//Account Level
	void Set_Quest_Start()
	{

		// Loads each quest tier and gathers progress: some from PlayerPrefs keys, some from fields
		// kept in memory. Because it reads the equipment and skill levels, those must already be
		// loaded, and calling it again after upgrades shows the current values.
		quest_Level[0]=PlayerPrefs.GetInt("QUEST_1_LEVELS");
		quest_Value[0]=PlayerPrefs.GetInt("MONTER_KILLED");

		quest_Level[1]=PlayerPrefs.GetInt("QUEST_2_LEVELS");
		// Video progress comes from the in-memory counter that Add_Video_Gem raises.
		quest_Value[1]=watch_Video_Ads;


		quest_Level[2]=PlayerPrefs.GetInt("QUEST_3_LEVELS");
		// Quests 3 to 6 use the current equipment level as progress.
		quest_Value[2]=helmet_Level;

		quest_Level[3]=PlayerPrefs.GetInt("QUEST_4_LEVELS");
		quest_Value[3]=armor_Level;

		quest_Level[4]=PlayerPrefs.GetInt("QUEST_5_LEVELS");
		quest_Value[4]=ring_Level;

		quest_Level[5]=PlayerPrefs.GetInt("QUEST_6_LEVELS");
		quest_Value[5]=neck_Level;


		quest_Level[6]=PlayerPrefs.GetInt("QUEST_7_LEVELS");
		// Quest 7 progress is the running total of gems spent on pets and skills.
		quest_Value[6]=spend_Gem;

		quest_Level[7]=PlayerPrefs.GetInt("QUEST_8_LEVELS");
		quest_Value[7]=PlayerPrefs.GetInt("PLAYER_LEVELS");

		quest_Level[8]=PlayerPrefs.GetInt("QUEST_9_LEVELS");
		// Quest 9 reads the same LEVELS key that decides pet unlocks.
		quest_Value[8]=PlayerPrefs.GetInt("LEVELS");

		quest_Level[9]=PlayerPrefs.GetInt("QUEST_10_LEVELS");
		// Quest 10 progress is the sum of all eleven skill levels, so raising any one skill counts
		// once.
		quest_Value[9]=passive_Skill_1_level+passive_Skill_2_level+passive_Skill_3_level+passive_Skill_4_level+passive_Skill_5_level+passive_Skill_6_level+passive_Skill_7_level+dame_Skill_1_level
			+dame_Skill_2_level+dame_Skill_3_level+dame_Skill_4_level;
		// Each check sets the target, the text, the slider and the claim button for its quest.
		Check_Quest_1();
		Check_Quest_2();
		Check_Quest_3();
		Check_Quest_4();
		Check_Quest_5();
		Check_Quest_6();
		Check_Quest_7();
		Check_Quest_8();
		Check_Quest_9();
		Check_Quest_10();
	}
	//Number_Quest
	//1 Kill 100 monter
	//2 Watch_Video 2
	//3 Add_Helment 2
	//4 Add_Armor 2
	//5 Add_Ring 2
	//6 Add_Neck 2
	//7 Spend 50 Gem
	//8 user_Level 5
	//9 Pass_Level 10
	//10 Update_Skill 5
	void Check_Quest_1()
	{
		//Set_NeedValue
		switch(quest_Level[0])
		{
		// Quest 1 tiers map to kill targets from 100 up to 20000; any tier outside 1 to 10,
		// including 0, uses the default of 20000.
		case 1:
			need_Quest_Value[0]=100;
			break;
		case 2:
			need_Quest_Value[0]=300;
			break;
		case 3:
			need_Quest_Value[0]=500;
			break;
		case 4:
			need_Quest_Value[0]=1000;
			break;
		case 5:
			need_Quest_Value[0]=1600;
			break;
		case 6:
			need_Quest_Value[0]=2500;
			break;
		case 7:
			need_Quest_Value[0]=4000;
			break;
		case 8:
			need_Quest_Value[0]=6000;
			break;
		case 9:
			need_Quest_Value[0]=10000;
			break;
		case 10:
			need_Quest_Value[0]=20000;
			break;
		default:
			need_Quest_Value[0]=20000;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[0].text="Kill "+need_Quest_Value[0]+" Monters.";
		//Set_Text
		//Set_SliderValue
		quest_Slider[0].maxValue=need_Quest_Value[0];

		// Progress is clamped for display: at tier 2 with 350 kills the label reads 300/300 and
		// the slider is full.
		if(quest_Value[0]>need_Quest_Value[0])
		{
			quest_Slider_Text[0].text=need_Quest_Value[0]+"/"+need_Quest_Value[0];
			quest_Slider[0].value=need_Quest_Value[0];
		}
		if(quest_Value[0]<=need_Quest_Value[0])
		{
			quest_Slider_Text[0].text=quest_Value[0]+"/"+need_Quest_Value[0];
			quest_Slider[0].value=quest_Value[0];
		}
		//Set_SliderValue
		//Gold_Check_Button
		Gold_Check_Active_Quest_Button(0,10);
		//Clam
	}

	void Check_Quest_2()
	{
		//Set_NeedValue
		switch(quest_Level[1])
		{
		// Quest 2 targets run from 2 to 200 videos; tier 0 and tiers above 10 use 200.
		case 1:
			need_Quest_Value[1]=2;
			break;
		case 2:
			need_Quest_Value[1]=5;
			break;
		case 3:
			need_Quest_Value[1]=10;
			break;
		case 4:
			need_Quest_Value[1]=15;
			break;
		case 5:
			need_Quest_Value[1]=20;
			break;
		case 6:
			need_Quest_Value[1]=30;
			break;
		case 7:
			need_Quest_Value[1]=40;
			break;
		case 8:
			need_Quest_Value[1]=60;
			break;
		case 9:
			need_Quest_Value[1]=100;
			break;
		case 10:
			need_Quest_Value[1]=200;
			break;
		default:
			need_Quest_Value[1]=200;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[1].text="Watch video Ads "+need_Quest_Value[1]+" times.";
		//Set_Text
		//Set_SliderValue
		quest_Slider[1].maxValue=need_Quest_Value[1];
		if(quest_Value[1]>need_Quest_Value[1])
		{
			quest_Slider_Text[1].text=need_Quest_Value[1]+"/"+need_Quest_Value[1];
			quest_Slider[1].value=need_Quest_Value[1];
		}
		if(quest_Value[1]<=need_Quest_Value[1])
		{
			quest_Slider_Text[1].text=quest_Value[1]+"/"+need_Quest_Value[1];
			quest_Slider[1].value=quest_Value[1];
		}
		//Set_SliderValue
		//Gold_Check_Button
		Gem_Check_Active_Quest_Button(1,10,30);
		//Clam
	}

	void Check_Quest_3()
	{
		//Set_NeedValue
		switch(quest_Level[2])
		{
		// Quest 3 targets a helmet level from 2 to 50; tier 0 and tiers above 8 use 50.
		case 1:
			need_Quest_Value[2]=2;
			break;
		case 2:
			need_Quest_Value[2]=5;
			break;
		case 3:
			need_Quest_Value[2]=10;
			break;
		case 4:
			need_Quest_Value[2]=15;
			break;
		case 5:
			need_Quest_Value[2]=20;
			break;
		case 6:
			need_Quest_Value[2]=30;
			break;
		case 7:
			need_Quest_Value[2]=40;
			break;
		case 8:
			need_Quest_Value[2]=50;
			break;
		default:
			need_Quest_Value[2]=50;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[2].text="Upgrade Helmet to Level "+need_Quest_Value[2]+".";
		//Set_Text
		//Set_SliderValue
		quest_Slider[2].maxValue=need_Quest_Value[2];
		if(quest_Value[2]>need_Quest_Value[2])
		{
			quest_Slider_Text[2].text=need_Quest_Value[2]+"/"+need_Quest_Value[2];
			quest_Slider[2].value=need_Quest_Value[2];
		}
		if(quest_Value[2]<=need_Quest_Value[2])
		{
			quest_Slider_Text[2].text=quest_Value[2]+"/"+need_Quest_Value[2];
			quest_Slider[2].value=quest_Value[2];
		}
		//Set_SliderValue
		//Gold_Check_Button
		Gold_Check_Active_Quest_Button(2,8);
		//Clam
	}
	void Check_Quest_4()
	{
		//Set_NeedValue
		switch(quest_Level[3])
		{
		// Quest 4 uses the same targets as quest 3, applied to the armor level.
		case 1:
			need_Quest_Value[3]=2;
			break;
		case 2:
			need_Quest_Value[3]=5;
			break;
		case 3:
			need_Quest_Value[3]=10;
			break;
		case 4:
			need_Quest_Value[3]=15;
			break;
		case 5:
			need_Quest_Value[3]=20;
			break;
		case 6:
			need_Quest_Value[3]=30;
			break;
		case 7:
			need_Quest_Value[3]=40;
			break;
		case 8:
			need_Quest_Value[3]=50;
			break;
		default:
			need_Quest_Value[3]=50;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[3].text="Upgrade Armour to Level "+need_Quest_Value[3]+".";
		//Set_Text
		//Set_SliderValue
		quest_Slider[3].maxValue=need_Quest_Value[3];
		if(quest_Value[3]>need_Quest_Value[3])
		{
			quest_Slider_Text[3].text=need_Quest_Value[3]+"/"+need_Quest_Value[3];
			quest_Slider[3].value=need_Quest_Value[3];
		}
		if(quest_Value[3]<=need_Quest_Value[3])
		{
			quest_Slider_Text[3].text=quest_Value[3]+"/"+need_Quest_Value[3];
			quest_Slider[3].value=quest_Value[3];
		}
		//Set_SliderValue
		//Gold_Check_Button
		Gold_Check_Active_Quest_Button(3,8);
		//Clam
	}
	void Check_Quest_5()
	{
		//Set_NeedValue
		switch(quest_Level[4])
		{
		// Quest 5 uses the same targets, applied to the ring level.
		case 1:
			need_Quest_Value[4]=2;
			break;
		case 2:
			need_Quest_Value[4]=5;
			break;
		case 3:
			need_Quest_Value[4]=10;
			break;
		case 4:
			need_Quest_Value[4]=15;
			break;
		case 5:
			need_Quest_Value[4]=20;
			break;
		case 6:
			need_Quest_Value[4]=30;
			break;
		case 7:
			need_Quest_Value[4]=40;
			break;
		case 8:
			need_Quest_Value[4]=50;
			break;
		default:
			need_Quest_Value[4]=50;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[4].text="Upgrade Ring to Level "+need_Quest_Value[4]+".";
		//Set_Text
		//Set_SliderValue
		quest_Slider[4].maxValue=need_Quest_Value[4];
		if(quest_Value[4]>need_Quest_Value[4])
		{
			quest_Slider_Text[4].text=need_Quest_Value[4]+"/"+need_Quest_Value[4];
			quest_Slider[4].value=need_Quest_Value[4];
		}
		if(quest_Value[4]<=need_Quest_Value[4])
		{
			quest_Slider_Text[4].text=quest_Value[4]+"/"+need_Quest_Value[4];
			quest_Slider[4].value=quest_Value[4];
		}
		//Set_SliderValue
		//Gold_Check_Button
		Gold_Check_Active_Quest_Button(4,8);
		//Clam
	}
	void Check_Quest_6()
	{
		//Set_NeedValue
		switch(quest_Level[5])
		{
		// Quest 6 uses the same targets, applied to the neck level.
		case 1:
			need_Quest_Value[5]=2;
			break;
		case 2:
			need_Quest_Value[5]=5;
			break;
		case 3:
			need_Quest_Value[5]=10;
			break;
		case 4:
			need_Quest_Value[5]=15;
			break;
		case 5:
			need_Quest_Value[5]=20;
			break;
		case 6:
			need_Quest_Value[5]=30;
			break;
		case 7:
			need_Quest_Value[5]=40;
			break;
		case 8:
			need_Quest_Value[5]=50;
			break;
		default:
			need_Quest_Value[5]=50;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[5].text="Upgrade Amulet to Level "+need_Quest_Value[5]+".";
		//Set_Text
		//Set_SliderValue
		quest_Slider[5].maxValue=need_Quest_Value[5];
		if(quest_Value[5]>need_Quest_Value[5])
		{
			quest_Slider_Text[5].text=need_Quest_Value[5]+"/"+need_Quest_Value[5];
			quest_Slider[5].value=need_Quest_Value[5];
		}
		if(quest_Value[5]<=need_Quest_Value[5])
		{
			quest_Slider_Text[5].text=quest_Value[5]+"/"+need_Quest_Value[5];
			quest_Slider[5].value=quest_Value[5];
		}
		//Set_SliderValue
		//Gold_Check_Button
		Gold_Check_Active_Quest_Button(5,8);
		//Clam
	}

	void Check_Quest_7()
	{
		//Set_NeedValue
		switch(quest_Level[6])
		{
		// Quest 7 targets gems spent, from 50 to 10000; tier 0 and tiers above 8 use 10000.
		case 1:
			need_Quest_Value[6]=50;
			break;
		case 2:
			need_Quest_Value[6]=200;
			break;
		case 3:
			need_Quest_Value[6]=500;
			break;
		case 4:
			need_Quest_Value[6]=1000;
			break;
		case 5:
			need_Quest_Value[6]=2000;
			break;
		case 6:
			need_Quest_Value[6]=3000;
			break;
		case 7:
			need_Quest_Value[6]=5000;
			break;
		case 8:
			need_Quest_Value[6]=10000;
			break;
		default:
			need_Quest_Value[6]=10000;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[6].text="Spend "+need_Quest_Value[6]+" Gem.";
		//Set_Text
		//Set_SliderValue
		quest_Slider[6].maxValue=need_Quest_Value[6];
		if(quest_Value[6]>need_Quest_Value[6])
		{
			quest_Slider_Text[6].text=need_Quest_Value[6]+"/"+need_Quest_Value[6];
			quest_Slider[6].value=need_Quest_Value[6];
		}
		if(quest_Value[6]<=need_Quest_Value[6])
		{
			quest_Slider_Text[6].text=quest_Value[6]+"/"+need_Quest_Value[6];
			quest_Slider[6].value=quest_Value[6];
		}

		//Set_SliderValue
		//Gold_Check_Button
		Gem_Check_Active_Quest_Button(6,8,50);
		//Clam
	}
	void Check_Quest_8()
	{
		//Set_NeedValue
		switch(quest_Level[7])
		{
		// Quest 8 targets rise by 5 from 5 to 50 and compare against the PLAYER_LEVELS value.
		case 1:
			need_Quest_Value[7]=5;
			break;
		case 2:
			need_Quest_Value[7]=10;
			break;
		case 3:
			need_Quest_Value[7]=15;
			break;
		case 4:
			need_Quest_Value[7]=20;
			break;
		case 5:
			need_Quest_Value[7]=25;
			break;
		case 6:
			need_Quest_Value[7]=30;
			break;
		case 7:
			need_Quest_Value[7]=35;
			break;
		case 8:
			need_Quest_Value[7]=40;
			break;
		case 9:
			need_Quest_Value[7]=45;
			break;
		case 10:
			need_Quest_Value[7]=50;
			break;
		default:
			need_Quest_Value[7]=50;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[7].text="Reach Level "+need_Quest_Value[7]+".";
		//Set_Text
		//Set_SliderValue
		quest_Slider[7].maxValue=need_Quest_Value[7];
		if(quest_Value[7]>need_Quest_Value[7])
		{
			quest_Slider_Text[7].text=need_Quest_Value[7]+"/"+need_Quest_Value[7];
			quest_Slider[7].value=need_Quest_Value[7];
		}
		if(quest_Value[7]<=need_Quest_Value[7])
		{
			quest_Slider_Text[7].text=quest_Value[7]+"/"+need_Quest_Value[7];
			quest_Slider[7].value=quest_Value[7];
		}

		//Set_SliderValue
		//Gold_Check_Button
		Gem_Check_Active_Quest_Button(7,10,50);
		//Clam
	}
	void Check_Quest_9()
	{
		//Set_NeedValue
		switch(quest_Level[8])
		{
		// Quest 9 targets rise by 10 from 10 to 50 and compare against the LEVELS value.
		case 1:
			need_Quest_Value[8]=10;
			break;
		case 2:
			need_Quest_Value[8]=20;
			break;
		case 3:
			need_Quest_Value[8]=30;
			break;
		case 4:
			need_Quest_Value[8]=40;
			break;
		case 5:
			need_Quest_Value[8]=50;
			break;
		default:
			need_Quest_Value[8]=50;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[8].text="Pass Level "+need_Quest_Value[8]+".";
		//Set_Text
		//Set_SliderValue
		quest_Slider[8].maxValue=need_Quest_Value[8];
		if(quest_Value[8]>need_Quest_Value[8])
		{
			quest_Slider_Text[8].text=need_Quest_Value[8]+"/"+need_Quest_Value[8];
			quest_Slider[8].value=need_Quest_Value[8];
		}
		if(quest_Value[8]<=need_Quest_Value[8])
		{
			quest_Slider_Text[8].text=quest_Value[8]+"/"+need_Quest_Value[8];
			quest_Slider[8].value=quest_Value[8];
		}

		//Set_SliderValue
		//Gold_Check_Button
		Gem_Check_Active_Quest_Button(8,5,100);
		//Clam
	}


	void Check_Quest_10()
	{
		//Set_NeedValue
		switch(quest_Level[9])
		{
		// Quest 10 targets the total number of skill levels, from 5 to 100.
		case 1:
			need_Quest_Value[9]=5;
			break;
		case 2:
			need_Quest_Value[9]=10;
			break;
		case 3:
			need_Quest_Value[9]=20;
			break;
		case 4:
			need_Quest_Value[9]=30;
			break;
		case 5:
			need_Quest_Value[9]=40;
			break;
		case 6:
			need_Quest_Value[9]=50;
			break;
		case 7:
			need_Quest_Value[9]=60;
			break;
		case 8:
			need_Quest_Value[9]=70;
			break;
		case 9:
			need_Quest_Value[9]=80;
			break;
		case 10:
			need_Quest_Value[9]=100;
			break;
		default:
			need_Quest_Value[9]=100;
			break;
		}
		//Set_NeedValue
		//Set_Text
		quest_Text[9].text="Upgrade Skill "+need_Quest_Value[9]+" times.";
		//Set_Text
		//Set_SliderValue
		quest_Slider[9].maxValue=need_Quest_Value[9];
		if(quest_Value[9]>need_Quest_Value[9])
		{
			quest_Slider_Text[9].text=need_Quest_Value[9]+"/"+need_Quest_Value[9];
			quest_Slider[9].value=need_Quest_Value[9];
		}
		if(quest_Value[9]<=need_Quest_Value[9])
		{
			quest_Slider_Text[9].text=quest_Value[9]+"/"+need_Quest_Value[9];
			quest_Slider[9].value=quest_Value[9];
		}

		//Set_SliderValue
		//Gold_Check_Button
		Gold_Check_Active_Quest_Button(9,10);
		//Clam
	}

	//////////////////////////////
	//USE_Gold_Clam
	void Gold_Check_Active_Quest_Button(int b, int c)
	{
		//Add_Gold
		if(quest_Value[b]>=need_Quest_Value[b])
		{
			// Once progress reaches the target, the claim object appears with a gold reward of
			// tier times 250, for example 750 at tier 3; otherwise it is hidden.
			quest_Clam_Object[b].SetActive(true);

			quest_Clam_Value[b]=quest_Level[b]*250;
			quest_Clam_Text[b].text=""+quest_Clam_Value[b];
		}
		if(quest_Value[b]<need_Quest_Value[b])
		{
			quest_Clam_Object[b].SetActive(false);
		}
		//Add_Gold
		//Check_Level_Max
		{
			// Runs last so a tier above c overrides the claim state: the claim is hidden and the
			// texts read Max with a full slider. For example, tier 11 with c of 10 is shown as
			// Max.
			if(quest_Level[b]> c)
			{
				quest_Clam_Object[b].SetActive(false);
				quest_Text[b].text="Max";

				quest_Slider[b].maxValue=need_Quest_Value[b];
				quest_Slider[b].value=need_Quest_Value[b];
				quest_Slider_Text[b].text="Max/Max";
			}
		}
	}
	//If_Have_Quest_Completed_Set_Active
	////////////////////////////////
	//USE_Gem_Clam
	void Gem_Check_Active_Quest_Button(int g, int h , int d)
	{
		//Add_Gem
		if(quest_Value[g]>=need_Quest_Value[g])
		{
			// Same rule as the gold version, but the reward is tier times d, so quest 9 at tier 2
			// with d of 100 gives 200 gems.
			quest_Clam_Object[g].SetActive(true);

			quest_Clam_Value[g]=quest_Level[g]*d;
			quest_Clam_Text[g].text=""+quest_Clam_Value[g];
		}
		if(quest_Value[g]<need_Quest_Value[g])
		{
			quest_Clam_Object[g].SetActive(false);
		}
		//Add_Gem
		//Check_Level_Max
		{
			// A tier above h overrides the claim state in the same way as the gold version.
			if(quest_Level[g]> h)
			{
				quest_Clam_Object[g].SetActive(false);
				quest_Text[g].text="Max";

				quest_Slider[g].maxValue=need_Quest_Value[g];
				quest_Slider[g].value=need_Quest_Value[g];
				quest_Slider_Text[g].text="Max/Max";
			}
		}
	}
	//If_Have_Quest_Completed_Set_Active
	//Now_Do_SomeThing
	public void Quest_1_Clam_Button()
	{
		// Adds the reward computed by the last check, advances the tier and re-checks, which sets
		// the next target and may show the claim again if progress already covers it. The values
		// are written with SetInt only; this handler does not call PlayerPrefs.Save itself.
		total_Gold_Value=total_Gold_Value+quest_Clam_Value[0];
		total_Gold_Text.text=""+total_Gold_Value;
		quest_Level[0]=quest_Level[0]+1;
		Check_Quest_1();
		PlayerPrefs.SetInt("QUEST_1_LEVELS",quest_Level[0]);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_2_Clam_Button()
	{
		// Gem-rewarding quests add to total_Gem_Value and write TOTAL_GEM instead of gold.
		total_Gem_Value=total_Gem_Value+quest_Clam_Value[1];
		total_Gem_Text.text=""+total_Gem_Value;
		quest_Level[1]=quest_Level[1]+1;
		Check_Quest_2();
		PlayerPrefs.SetInt("QUEST_2_LEVELS",quest_Level[1]);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_3_Clam_Button()
	{
		// Quests 3 to 6 follow the quest 1 pattern, each with its own tier index and key.
		total_Gold_Value=total_Gold_Value+quest_Clam_Value[2];
		total_Gold_Text.text=""+total_Gold_Value;
		quest_Level[2]=quest_Level[2]+1;
		Check_Quest_3();
		PlayerPrefs.SetInt("QUEST_3_LEVELS",quest_Level[2]);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_4_Clam_Button()
	{
		total_Gold_Value=total_Gold_Value+quest_Clam_Value[3];
		total_Gold_Text.text=""+total_Gold_Value;
		quest_Level[3]=quest_Level[3]+1;
		Check_Quest_4();
		PlayerPrefs.SetInt("QUEST_4_LEVELS",quest_Level[3]);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_5_Clam_Button()
	{
		total_Gold_Value=total_Gold_Value+quest_Clam_Value[4];
		total_Gold_Text.text=""+total_Gold_Value;
		quest_Level[4]=quest_Level[4]+1;
		Check_Quest_5();
		PlayerPrefs.SetInt("QUEST_5_LEVELS",quest_Level[4]);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_6_Clam_Button()
	{
		total_Gold_Value=total_Gold_Value+quest_Clam_Value[5];
		total_Gold_Text.text=""+total_Gold_Value;
		quest_Level[5]=quest_Level[5]+1;
		Check_Quest_6();
		PlayerPrefs.SetInt("QUEST_6_LEVELS",quest_Level[5]);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_7_Clam_Button()
	{
		// Quests 7 to 9 follow the quest 2 gem pattern.
		total_Gem_Value=total_Gem_Value+quest_Clam_Value[6];
		total_Gem_Text.text=""+total_Gem_Value;
		quest_Level[6]=quest_Level[6]+1;
		Check_Quest_7();
		PlayerPrefs.SetInt("QUEST_7_LEVELS",quest_Level[6]);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_8_Clam_Button()
	{
		total_Gem_Value=total_Gem_Value+quest_Clam_Value[7];
		total_Gem_Text.text=""+total_Gem_Value;
		quest_Level[7]=quest_Level[7]+1;
		Check_Quest_8();
		PlayerPrefs.SetInt("QUEST_8_LEVELS",quest_Level[7]);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		audi.Stop();
		audi.Play();
	}
	public void Quest_9_Clam_Button()
	{
		total_Gem_Value=total_Gem_Value+quest_Clam_Value[8];
		total_Gem_Text.text=""+total_Gem_Value;
		quest_Level[8]=quest_Level[8]+1;
		Check_Quest_9();
		PlayerPrefs.SetInt("QUEST_9_LEVELS",quest_Level[8]);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		audi.Stop();
		audi.Play();
	} 

	public void Quest_10_Clam_Button()
	{
		// Quest 10 pays gold like quest 1; z_Have_Quest is not refreshed by the claim handlers and
		// is updated again when End_All_UI runs.
		total_Gold_Value=total_Gold_Value+quest_Clam_Value[9];
		total_Gold_Text.text=""+total_Gold_Value;
		quest_Level[9]=quest_Level[9]+1;
		Check_Quest_10();
		PlayerPrefs.SetInt("QUEST_10_LEVELS",quest_Level[9]);
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		audi.Stop();
		audi.Play();
	}

	void Check_Have_Quest_Done()
	{
		// Hides the icon first, recomputes every quest, then shows it again if any claim object is
		// active, so it reflects the current state only. The loop runs over the ten quest tiers,
		// so quest_Clam_Object needs ten entries.
		z_Have_Quest.SetActive(false);
		Set_Quest_Start();
		for(int i=0; i<quest_Level.Length; i++)
		{
			if(quest_Clam_Object[i].activeSelf)
			{
				z_Have_Quest.SetActive(true);
			}
		}
	}
	//Now_Do_SomeThing
	//Quest

	void Set_Shop_Store()
	{
		// Loads the total spent and the claimed chest count; the chest UI is built later by
		// Resert_Got_Cheap.
		dollar_Buoght=PlayerPrefs.GetInt("TOTAL_DOLLA");
		number_Cheap=PlayerPrefs.GetInt("GET_CHEAP");
	}
	//Setup Max:100
	//Zone 1+:2
	//Zone 1:10
	//Zone 2:30
	//Zone 3:100
	public void Resert_Got_Cheap()
	{
		///Zone 1+ : From 0 to 10 dolar.
		if(dollar_Buoght>0 && dollar_Buoght<10)
		{
			//SetSlider
			dollar_Bought_Slider_1.minValue=2;
			// Rebuilds the chest track from the total spent: zones 0-10, 10-30, 30-100 and 100 or
			// more. Earlier bars are filled, the current one shows progress, and only the chest at
			// index number_Cheap is claimable if its zone has been reached. For example, 35 spent
			// with one chest claimed lights chest 1 and disables chest 0. With 0 spent no zone
			// matches and nothing is changed.
			dollar_Bought_Slider_1.maxValue=10;
			dollar_Bought_Slider_1.value=dollar_Buoght;

			// In the first zone only chest 0 exists; any claimed count above 0 disables it.
			switch(number_Cheap)
			{
			    case 0:
				    {
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=true;
					cheap_Animator[0].SetBool("Cheap_Active", true);
				}
				break;
			    default:
				    {
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);
				}
				break;
			}
		}


		//Zone 1: From 10 to 30 dolar.
		if(dollar_Buoght>=10 && dollar_Buoght<30)
		{
			//SetSlider
			dollar_Bought_Slider_1.minValue=2;
			// In the second zone the first bar is shown full and the second tracks the spend.
			dollar_Bought_Slider_1.maxValue=10;
			dollar_Bought_Slider_1.value=10;

			dollar_Bought_Slider_2.minValue=10;
			dollar_Bought_Slider_2.maxValue=30;
			dollar_Bought_Slider_2.value=dollar_Buoght;

			// Chest 1 becomes claimable once chest 0 has been taken; counts above 1 disable both.
			switch(number_Cheap)
			{
			case 0:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=true;
					cheap_Animator[0].SetBool("Cheap_Active", true);

				}
				break;
			case 1:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=true;
					cheap_Animator[1].SetBool("Cheap_Active", true);
				}
				break;
			default:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=false;
					cheap_Animator[1].SetBool("Cheap_Active", false);
				}
				break;
			}
		}

		//Zone 2: From 30 to 100 dolar.
		if(dollar_Buoght>=30 && dollar_Buoght<100)
		{
			//SetSlider
			dollar_Bought_Slider_1.minValue=2;
			// In the third zone the first two bars are full and the third tracks the spend.
			dollar_Bought_Slider_1.maxValue=10;
			dollar_Bought_Slider_1.value=10;

			dollar_Bought_Slider_2.minValue=10;
			dollar_Bought_Slider_2.maxValue=30;
			dollar_Bought_Slider_2.value=30;

			dollar_Bought_Slider_3.minValue=30;
			dollar_Bought_Slider_3.maxValue=100;
			dollar_Bought_Slider_3.value=dollar_Buoght;

			// Up to three chests exist here; the claimed count picks which one is active.
			switch(number_Cheap)
			{
			case 0:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=true;
					cheap_Animator[0].SetBool("Cheap_Active", true);

				}
				break;
			case 1:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=true;
					cheap_Animator[1].SetBool("Cheap_Active", true);
				}
				break;
			case 2:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=false;
					cheap_Animator[1].SetBool("Cheap_Active", false);

					set_Cheap_Image[2].color=new Color(1f,1f,1f,1f);
					cheap_Button[2].enabled=true;
					cheap_Animator[2].SetBool("Cheap_Active", true);
				}
				break;
			default:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=false;
					cheap_Animator[1].SetBool("Cheap_Active", false);

					set_Cheap_Image[2].color=new Color(1f,1f,1f,1f);
					cheap_Button[2].enabled=false;
					cheap_Animator[2].SetBool("Cheap_Active", false);
				}
				break;
			}
		}
		//Zone 3: From 100 to max dolar.
		if(dollar_Buoght>=100)
		{
			//SetSlider
			dollar_Bought_Slider_1.minValue=2;
			// At 100 or more all three bars are full and all four chests are reachable.
			dollar_Bought_Slider_1.maxValue=10;
			dollar_Bought_Slider_1.value=10;

			dollar_Bought_Slider_2.minValue=10;
			dollar_Bought_Slider_2.maxValue=30;
			dollar_Bought_Slider_2.value=30;

			dollar_Bought_Slider_3.minValue=30;
			dollar_Bought_Slider_3.maxValue=100;
			dollar_Bought_Slider_3.value=100;


			switch(number_Cheap)
			{
			case 0:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=true;
					cheap_Animator[0].SetBool("Cheap_Active", true);

				}
				break;
			case 1:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=true;
					cheap_Animator[1].SetBool("Cheap_Active", true);
				}
				break;
			case 2:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=false;
					cheap_Animator[1].SetBool("Cheap_Active", false);

					set_Cheap_Image[2].color=new Color(1f,1f,1f,1f);
					cheap_Button[2].enabled=true;
					cheap_Animator[2].SetBool("Cheap_Active", true);
				}
				break;
			case 3:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=false;
					cheap_Animator[1].SetBool("Cheap_Active", false);

					set_Cheap_Image[2].color=new Color(1f,1f,1f,1f);
					cheap_Button[2].enabled=false;
					cheap_Animator[2].SetBool("Cheap_Active", false);

					set_Cheap_Image[3].color=new Color(1f,1f,1f,1f);
					cheap_Button[3].enabled=true;
					cheap_Animator[3].SetBool("Cheap_Active", true);
				}
				break;
			// A count of 4 or more, after every chest has been claimed, disables all four.
			default:
				{
					set_Cheap_Image[0].color=new Color(1f,1f,1f,1f);
					cheap_Button[0].enabled=false;
					cheap_Animator[0].SetBool("Cheap_Active", false);

					set_Cheap_Image[1].color=new Color(1f,1f,1f,1f);
					cheap_Button[1].enabled=false;
					cheap_Animator[1].SetBool("Cheap_Active", false);

					set_Cheap_Image[2].color=new Color(1f,1f,1f,1f);
					cheap_Button[2].enabled=false;
					cheap_Animator[2].SetBool("Cheap_Active", false);

					set_Cheap_Image[3].color=new Color(1f,1f,1f,1f);
					cheap_Button[3].enabled=false;
					cheap_Animator[3].SetBool("Cheap_Active", false);
				}
				break;
			}
		}
	}
	//Each_Zone_A_Chest
	public void Cheap_1()//Transaction_from_top_to_down
	{
		// Claiming chest 0: the count is raised before the track is rebuilt so the next chest is
		// already shown, then 100 gems are added and a notice is played.
		number_Cheap=1;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("GET_CHEAP",number_Cheap);
		total_Gem_Value=total_Gem_Value+100;
		total_Gem_Text.text=""+total_Gem_Value;
		// Uses the next ring buffer slot for the pop-up text and its animation.
		notice_Text_Text[score_notice_Text].text= "+ " + (100) + " Gem";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		// Wraps the ring buffer index back to 0 at the end of the array.
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	public void Cheap_2()
	{
		// Claims chest 1 for 200 gems; it follows the same order as Cheap_1.
		number_Cheap=2;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("GET_CHEAP",number_Cheap);
		total_Gem_Value=total_Gem_Value+200;
		total_Gem_Text.text=""+total_Gem_Value;
		notice_Text_Text[score_notice_Text].text= "+ " + (200) + " Gem";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	public void Cheap_3()
	{
		// Claims chest 2 for 400 gems.
		number_Cheap=3;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("GET_CHEAP",number_Cheap);
		total_Gem_Value=total_Gem_Value+400;
		total_Gem_Text.text=""+total_Gem_Value;
		notice_Text_Text[score_notice_Text].text= "+ " + (400) + " Gem";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	public void Cheap_4()
	{
		// Claims chest 3 for 1000 gems, which leaves the count at 4 and no chest claimable.
		number_Cheap=4;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("GET_CHEAP",number_Cheap);
		total_Gem_Value=total_Gem_Value+1000;
		total_Gem_Text.text=""+total_Gem_Value;
		notice_Text_Text[score_notice_Text].text= "+ " + (1000) + " Gem";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	//Buy_New_Shop_IAP
	public void Buy_2_Dollar()
	{
		// Adds to the running total spent, rebuilds the chest track so a newly reached zone
		// unlocks its chest, and saves the total.
		dollar_Buoght=dollar_Buoght+2;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("TOTAL_DOLLA",dollar_Buoght);
		PlayerPrefs.Save();
	}
	public void Buy_5_Dollar()
	{
		// Same as Buy_2_Dollar with 5 added.
		dollar_Buoght=dollar_Buoght+5;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("TOTAL_DOLLA",dollar_Buoght);
		PlayerPrefs.Save();
	}
	public void Buy_10_Dollar()
	{
		// Same as Buy_2_Dollar with 10 added.
		dollar_Buoght=dollar_Buoght+10;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("TOTAL_DOLLA",dollar_Buoght);
		PlayerPrefs.Save();
	}
	public void Buy_20_Dollar()
	{
		// Same as Buy_2_Dollar with 20 added.
		dollar_Buoght=dollar_Buoght+20;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("TOTAL_DOLLA",dollar_Buoght);
		PlayerPrefs.Save();
	}
	public void Buy_50_Dollar()
	{
		// Same as Buy_2_Dollar with 50 added; from 50 spent this reaches the 100 zone.
		dollar_Buoght=dollar_Buoght+50;
		Resert_Got_Cheap();
		PlayerPrefs.SetInt("TOTAL_DOLLA",dollar_Buoght);
		PlayerPrefs.Save();
	}


	//Opent_New_Shop_Store
	public void Opent_Shop_Store()
	{
		// Hides the other sections, shows the store and rebuilds the chest track from the current
		// totals.
		quest_Object.SetActive(false);
		team_Object.SetActive(false);
		skill_Object.SetActive(false);
		Update_Armor_Object.SetActive(false);

		shop_Store_Object.SetActive(true);
		Menu_Panel_Object.SetActive(true);
		Resert_Got_Cheap();
	}

	public void Opent_Quest()
	{
		team_Object.SetActive(false);
		skill_Object.SetActive(false);
		Update_Armor_Object.SetActive(false);
		shop_Store_Object.SetActive(false);

		quest_Object.SetActive(true);
		Menu_Panel_Object.SetActive(true);
		// Recomputes quests on open so progress from upgrades made since the last check is shown.
		Set_Quest_Start();
	}

	public void Opent_Skill()
	{
		quest_Object.SetActive(false);
		team_Object.SetActive(false);
		Update_Armor_Object.SetActive(false);
		shop_Store_Object.SetActive(false);

		skill_Object.SetActive(true);
		Menu_Panel_Object.SetActive(true);
		// Opening the skill panel always starts on the first passive skill, which also resets the
		// price that Update_Skill will charge.
		Passive_Skill_0_Button_Selected();
	}

	public void Opent_Update_Armor()
	{
		quest_Object.SetActive(false);
		team_Object.SetActive(false);
		skill_Object.SetActive(false);
		shop_Store_Object.SetActive(false);

		Update_Armor_Object.SetActive(true);
		Menu_Panel_Object.SetActive(true);
		// Re-renders the items so their buttons reflect gold gained from quests or trades since
		// the last render.
		Set_Helmet_Update_Level();
		Set_Armor_Update_Level();
		Set_Ring_Update_Level();
		Set_Neck_Update_Level();
	}
	public void Opent_Team()
	{
		// Unlike the other sections, the team panel is shown without a refresh.
		quest_Object.SetActive(false);
		skill_Object.SetActive(false);
		Update_Armor_Object.SetActive(false);
		shop_Store_Object.SetActive(false);

		team_Object.SetActive(true);
		Menu_Panel_Object.SetActive(true);
	}
	//Opent_New_Shop_Store
	public void End_All_UI()
	{
		// Closes every section and the backdrop.
		quest_Object.SetActive(false);
		team_Object.SetActive(false);
		skill_Object.SetActive(false);
		Update_Armor_Object.SetActive(false);

		shop_Store_Object.SetActive(false);
		Menu_Panel_Object.SetActive(false);
		// Refreshes the quest notification icon with the latest progress after the menu closes.
		Check_Have_Quest_Done();
	}
	//Close_Shop_Store
	public void Trans_1000_Gold()
	{/////////////////////
		// Trades 50 gems for 1000 gold; with fewer than 50 gems the method returns before changing
		// anything.
		if(total_Gem_Value<50)
		{
			return;
		}
		total_Gem_Value=total_Gem_Value-50;
		total_Gem_Text.text=""+total_Gem_Value;
		total_Gold_Value=total_Gold_Value+1000;
		total_Gold_Text.text=""+total_Gold_Value;
		notice_Text_Text[score_notice_Text].text= "+ " + (1000) + " Gold";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	public void Trans_4500_Gold()
	{/////////////////////
		if(total_Gem_Value<200)
		{
			return;
		}
		// 200 gems give 4500 gold, a better rate than the 50 gem trade.
		total_Gem_Value=total_Gem_Value-200;
		total_Gem_Text.text=""+total_Gem_Value;
		total_Gold_Value=total_Gold_Value+4500;
		total_Gold_Text.text=""+total_Gold_Value;
		notice_Text_Text[score_notice_Text].text= "+ " + (4500) + " Gold";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	public void Trans_25000_Gold()
	{/////////////////////
		if(total_Gem_Value<1000)
		{
			return;
		}
		// 1000 gems give 25000 gold, 25 gold per gem.
		total_Gem_Value=total_Gem_Value-1000;
		total_Gem_Text.text=""+total_Gem_Value;
		total_Gold_Value=total_Gold_Value+25000;
		total_Gold_Text.text=""+total_Gold_Value;
		notice_Text_Text[score_notice_Text].text= "+ " + (25000) + " Gold";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	public void Trans_55000_Gold()
	{/////////////////////
		if(total_Gem_Value<2000)
		{
			return;
		}
		// 2000 gems give 55000 gold, 27.5 gold per gem.
		total_Gem_Value=total_Gem_Value-2000;
		total_Gem_Text.text=""+total_Gem_Value;
		total_Gold_Value=total_Gold_Value+55000;
		total_Gold_Text.text=""+total_Gold_Value;
		notice_Text_Text[score_notice_Text].text= "+ " + (55000) + " Gold";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		PlayerPrefs.SetInt("TOTAL_GOLD",total_Gold_Value);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
		audi.Stop();
		audi.Play();
	}
	//Trans_Gold_Bag

	//Notice
	//Trans_Gem_Purchase
	public void Purchasing_Gem(int a, int b)
	{
		// Adds a gems and records b dollars spent; b is matched to 2, 5, 10, 20 or 50, so any
		// other amount grants the gems but adds nothing to the chest track. For example, a of 500
		// and b of 10 adds 10 dollars and 500 gems.
		switch(b)
		{
		case 2:
			{
				Buy_2_Dollar();
			}
			break;
		case 5:
			{
				Buy_5_Dollar();
			}
			break;
		case 10:
			{
				Buy_10_Dollar();
			}
			break;
		case 20:
			{
				Buy_20_Dollar();
			}
			break;
		case 50:
			{
				Buy_50_Dollar();
			}
			break;
		default:
			break;
		}

		// The notice is shown before the balance is changed, using the same ring buffer as the
		// chest handlers.
		notice_Text_Text[score_notice_Text].text= "+ " + (a) + " Gem";
		notice_Text_Ani[score_notice_Text].SetTrigger("Active");
		score_notice_Text++;
		if(score_notice_Text>=notice_Text_Text.Length)
		{
			score_notice_Text=0;

		}
		total_Gem_Value=total_Gem_Value+a;
		total_Gem_Text.text=""+total_Gem_Value;
		// The matching Buy_*_Dollar call has already saved the dollar total; this Save flushes the
		// new gem balance.
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
	}
	//Trans_Gem_Video
	public void Add_Video_Gem()
	{
		// Each rewarded video adds 10 gems and one to the video counter.
		total_Gem_Value=total_Gem_Value+10;
		total_Gem_Text.text=""+total_Gem_Value;

		//Add_There_Quest
		watch_Video_Ads=watch_Video_Ads+1;

		// The counter is saved so quest 2 reads it on the next Set_Quest_Start, here and after the
		// scene reloads.
		PlayerPrefs.SetInt("WATCH_VIDEO_ADS",watch_Video_Ads);
		PlayerPrefs.SetInt("TOTAL_GEM",total_Gem_Value);
		PlayerPrefs.Save();
	}
	//Trans_Gem_Video
}
