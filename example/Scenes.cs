/*
 * Registers the game's four scenes with the host and builds each one when the host loads it,
 * wiring the scripts' public fields by hand. Scene objects come from Obj and belong to the scene
 * being built. Prefabs come from Prefab and stay outside every scene until Instantiate copies them
 * in. AddComponent runs no Awake while the host is building, so every field set here is in place
 * before any script wakes; the host wakes the active objects once the build ends. Fill runs last
 * on a script and gives placeholders only to the UI and art fields still empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Stores;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

/// <summary>
/// Builds the four scenes (Menu 0, Map 1, Level 2, Play 3), their prefabs and the Resources as
/// the game's scripts expect them, in the place of Unity's editor. Art and sound are named
/// placeholders.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Number of level buttons BuildLevel makes, numbered 1 to LevelCount; each button's text, name
    /// and LevelController.level follow that number.
    /// </summary>
    public const int LevelCount = 50;

    /// <summary>
    /// Keep this order: AddScene numbers scenes by their position in its list, so moving a call
    /// changes the index that every load by number reaches.
    /// </summary>
    public static void Register()
    {
        Host.AddScene("Menu", BuildMenu);
        Host.AddScene("Map", BuildMap);
        Host.AddScene("Level", BuildLevel);
        Host.AddScene("Play", BuildPlay);
    }

    /// <summary>
    /// Creates the object in the scene being built, optionally parented, tagged or switched off.
    /// Deactivation happens before the host wakes the scene, so an inactive object gets no Awake
    /// until something activates it.
    /// </summary>
    private static GameObject Obj(string name, GameObject parent = null, string tag = null, bool active = true)
    {
        var o = new GameObject(name);
        if (parent != null) o.transform.SetParent(parent.transform);
        if (tag != null) o.tag = tag;
        if (!active) o.SetActive(false);
        return o;
    }

    /// <summary>
    /// Like Obj, but the object belongs to no scene, so none of its scripts wake until a copy is
    /// instantiated into the current scene. A child parented under a prefab also stays out of every
    /// scene.
    /// </summary>
    private static GameObject Prefab(string name, string tag = null, bool active = true, GameObject parent = null)
    {
        GameObject o = Host.CreatePrefab(name);
        if (parent != null) o.transform.SetParent(parent.transform);
        if (tag != null) o.tag = tag;
        if (!active) o.SetActive(false);
        return o;
    }

    private static T Add<T>(GameObject o) where T : Component => o.AddComponent<T>();

    /// <summary>
    /// Each scene gets one main camera tagged MainCamera with its music script, and a separate root
    /// UI object with UIButton. Passing the player adds Camera_Controller pointed at the player's
    /// transform; only the Play scene does that. Fill then gives the music script placeholders for
    /// its remaining UI and audio fields.
    /// </summary>
    private static GameObject Camera(GameObject player = null)
    {
        GameObject camera = Obj("Main_Camera", tag: "MainCamera");
        Add<Camera>(camera);
        var music = Add<Camera_Music>(camera);
        music.nomar = new AudioMixerSnapshot("Normal");
        music.Mute = new AudioMixerSnapshot("Mute");
        Fill(music);
        if (player != null) Add<Camera_Controller>(camera).player = player.transform;
        Add<UIButton>(Obj("UI"));
        return camera;
    }

    /// <summary>
    /// The field types Fill handles: component types get a child object carrying that component,
    /// and Sprite and AudioClip get a bare named instance. Fields of any other type are left alone.
    /// </summary>
    private static readonly Type[] Leaves =
    {
        typeof(Text), typeof(Image), typeof(Slider), typeof(Button), typeof(Animator), typeof(Canvas),
        typeof(SpriteRenderer), typeof(AudioSource), typeof(Sprite), typeof(AudioClip),
    };

    /// <summary>
    /// Gives each empty UI or art field of a script a placeholder: a child object with that
    /// component, or a named sprite or clip. An empty array gets ten of them.
    /// </summary>
    private static void Fill(MonoBehaviour script)
    {
        // Only public instance fields count. An array field is judged by its element type, so a
        // Sprite[] field qualifies just as a Sprite field does.
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            if (!Leaves.Contains(type)) continue;
            if (!f.FieldType.IsArray)
            {
                if (f.GetValue(script) == null) f.SetValue(script, Leaf(script.gameObject, type, f.Name));
                continue;
            }
            // AddComponent has already replaced null arrays with empty ones, so an empty array is
            // the unset case here. An array the scene built, such as the shop's four chest images,
            // has a length above zero and is kept.
            if (f.GetValue(script) is Array existing && existing.Length > 0) continue;
            Array array = Array.CreateInstance(type, 10);
            // Elements are named after the field with an index, so a field F gets placeholders
            // named F[0] through F[9].
            for (int i = 0; i < array.Length; i++) array.SetValue(Leaf(script.gameObject, type, f.Name + "[" + i + "]"), i);
            f.SetValue(script, array);
        }
    }

    private static object Leaf(GameObject owner, Type type, string name)
    {
        if (type == typeof(Sprite)) return new Sprite(name);
        if (type == typeof(AudioClip)) return new AudioClip(name);
        // A prefab owner gets a prefab child, so the placeholder stays outside every scene along
        // with it. A scene owner gets a scene child, which the host wakes with the rest of the
        // scene.
        GameObject leaf = owner.scene == null ? Prefab(name, parent: owner) : Obj(name, owner);
        return leaf.AddComponent(type);
    }

    /// <summary>
    /// Makes count objects named name_0 up to name_(count-1). A null parent puts them at the root
    /// of the scene being built, as with the five clouds and five backgrounds.
    /// </summary>
    private static GameObject[] Objects(string name, int count, GameObject parent, bool active)
        => Enumerable.Range(0, count).Select(i => Obj(name + "_" + i, parent, active: active)).ToArray();

    // Menu: the save's first write, the shop and its panels, music, rewarded video and gem packs.
    private static void BuildMenu()
    {
        // This is the first root of the scene, and the host wakes roots in creation order, so its
        // Awake runs before that of any other object here.
        Add<Set_First_Log_Game>(Obj("First_Log_Game"));
        Camera();
        GameObject shopObject = Obj("Shop");
        Add<AudioSource>(shopObject);
        // The panel and every page under it start inactive, so their scripts, Z_Set_Team included,
        // get no Awake until the page is switched on.
        GameObject panel = Obj("Menu_Panel", shopObject, active: false);
        var shop = Add<Upgrades_Shop>(shopObject);
        shop.Menu_Panel_Object = panel;
        shop.shop_Store_Object = Obj("Shop_Store", panel, active: false);
        shop.quest_Object = Obj("Quest", panel, active: false);
        shop.team_Object = Obj("Team", panel, active: false);
        Add<Z_Set_Team>(shop.team_Object);
        shop.skill_Object = Obj("Skill", panel, active: false);
        shop.Update_Armor_Object = Obj("Update_Armor", panel, active: false);
        shop.z_Have_Quest = Obj("Have_Quest");
        // Ten quest entries under the inactive Quest page, each switched off itself as well.
        shop.quest_Clam_Object = Objects("Quest_Clam", 10, shop.quest_Object, false);
        shop.set_Cheap_Image = new Image[4];
        shop.cheap_Button = new Button[4];
        shop.cheap_Animator = new Animator[4];
        // Four chests on the store page, indexes 0 to 3 named Cheap_1 to Cheap_4, each with its
        // button disabled. The three arrays already have length four, so Fill treats them as set
        // and does not replace them with ten placeholders.
        for (int i = 0; i < 4; i++)
        {
            GameObject chest = Obj("Cheap_" + (i + 1), shop.shop_Store_Object);
            shop.set_Cheap_Image[i] = Add<Image>(chest);
            shop.cheap_Button[i] = Add<Button>(chest);
            shop.cheap_Button[i].enabled = false;
            shop.cheap_Animator[i] = Add<Animator>(chest);
        }
        // Last, so only the shop's fields still empty get placeholders.
        Fill(shop);

        var video = Add<Show_Video_Ads>(Obj("Video_Ads"));
        GameObject freeGem = Obj("Free_Gem", video.gameObject);
        video.freeGold_Object = freeGem;
        video.freeGold_Button = Add<Button>(freeGem);
        video.upgrades_Shop_Script = shop;

        var purchaser = Add<Purchaser>(Obj("Purchaser"));
        purchaser.upgrades_Shop_Script = shop;
        // Deriving the ids from dollar_Pack keeps the three arrays the same length, which
        // ProcessPurchase needs when it indexes all three with one i. Example: pack 1 is
        // gem_pack_5, worth 300 gems and 5 dollars.
        purchaser.dollar_Pack = new[] { 2, 5, 10, 20, 50 };
        purchaser.gem_Pack = new[] { 100, 300, 700, 1500, 4000 };
        purchaser.product_Id = purchaser.dollar_Pack.Select(d => "gem_pack_" + d).ToArray();
    }

    // Map: five islands, locked until Set_Island opens them by LEVELS.
    private static void BuildMap()
    {
        Camera();
        var islands = Add<Set_Island>(Obj("Set_Island"));
        islands.isLand_Button = new Button[5];
        islands.isLand_Image = new Image[5];
        // Index i holds Island_(i+1). Each island starts grey at half brightness with its button
        // disabled, and number_Island is 1-based, so Island_3 gets 3.
        for (int i = 0; i < 5; i++)
        {
            GameObject island = Obj("Island_" + (i + 1));
            islands.isLand_Image[i] = Add<Image>(island);
            islands.isLand_Image[i].color = new Color(0.5f, 0.5f, 0.5f, 1);
            islands.isLand_Button[i] = Add<Button>(island);
            islands.isLand_Button[i].enabled = false;
            Add<Island_Controller>(island).number_Island = i + 1;
        }
    }

    // Level: a button for each level and the pre-level screen.
    private static void BuildLevel()
    {
        Camera();
        // Both screens start inactive. The title Text and island panels under the first, and the
        // pet icons and Next_Back_Level_Canvas under the second, wake only when their screen is
        // activated.
        GameObject selected = Obj("Level_Selected", active: false);
        GameObject character = Obj("Character_Selected", active: false);
        var title = Add<Text>(Obj("Level_Select_Text", selected));
        // One unlocked and one locked sprite, shared by every level button.
        var unlock = new Sprite("Level_Unlock");
        var locked = new Sprite("Level_Lock");
        // Each level gets its own two-element array, but every array holds the same two screens.
        for (int i = 1; i <= LevelCount; i++)
        {
            GameObject button = Obj("Level_" + i);
            Add<Image>(button);
            Add<Button>(button);
            Add<Text>(Obj("Text", button)).text = "" + i;
            var level = Add<LevelController>(button);
            level.level = i;
            level.level_Select_Name = "Level " + i;
            level.level_Select_Text = title;
            level.level_Selected_GameObject = new[] { selected, character };
            level.unLockSprite = unlock;
            level.lockSprite = locked;
        }
        var canvas = Add<Next_Back_Level_Canvas>(Obj("Next_Back_Level", character));
        canvas.level_Selected_GameObject = new[] { selected, character };
        canvas.levelLoadScene = Obj("Loading", active: false);
        // Eight island panels, all inactive under Level_Selected.
        canvas.selected_Island_Level = Objects("Island_Panel", 8, selected, false);
        canvas.pet_icon_Image = new Image[2];
        for (int i = 0; i < 2; i++) canvas.pet_icon_Image[i] = Add<Image>(Obj("Pet_Icon_" + (i + 1), character));
        // Four sprites named Pet_Icon_1 to Pet_Icon_4 at indexes 0 to 3, against only two icon
        // Images.
        canvas.pet_Icon_Sprite = Enumerable.Range(1, 4).Select(i => new Sprite("Pet_Icon_" + i)).ToArray();
    }

    // Play: the fight of LevelController.this_Level.
    private static void BuildPlay()
    {
        // Pick-ups and Player_Body_Check look this object up by its GameController tag in Awake.
        // FindGameObjectWithTag only searches active objects of the current scene, so this object
        // has to stay active.
        GameObject gameObject = Obj("GameController", tag: "GameController");
        Add<AudioSource>(gameObject);
        Add<Show_Inter_Ads>(gameObject);
        var game = Add<GameController>(gameObject);

        GameObject playerObject = Obj("Player", tag: "Player");
        playerObject.transform.position = new Vector3(0, -2.9f, 0);
        var playerAnimator = Add<Animator>(playerObject);
        Add<Rigidbody2D>(playerObject);
        Add<AudioSource>(playerObject);
        var player = Add<PlayerController>(playerObject);
        Fill(player);
        // Tagged Player_Collider, the tag that pick-ups check for. Player_Body_Check reads the
        // Animator and AudioSource of this same object in Awake, so both are added here.
        GameObject body = Obj("Player_Body", playerObject, "Player_Collider");
        Add<BoxCollider2D>(body);
        Add<Animator>(body);
        Add<AudioSource>(body);
        Add<Player_Body_Check>(body).player_Con = player;

        Camera(playerObject);
        // Both walls carry End_Suriken, so a shuriken or arrow that reaches x -16 or x 106 is
        // moved away and switched off.
        Add<BoxCollider2D>(Obj("Wall_Left", tag: "End_Suriken")).transform.position = new Vector3(-16, -3, 0);
        Add<BoxCollider2D>(Obj("Wall_Right", tag: "End_Suriken")).transform.position = new Vector3(106, -3, 0);

        GameObject uiCanvas = Obj("UI_Canvas");
        game.uiCanvas = Add<Canvas>(uiCanvas);
        // The pause, game over and level complete canvases start disabled, and each one's content
        // object starts inactive.
        game.pauseConvas = Add<Canvas>(Obj("Pause_Canvas"));
        game.pauseConvas.enabled = false;
        game.gameoverCanvas = Add<Canvas>(Obj("Gameover_Canvas"));
        game.gameoverCanvas.enabled = false;
        game.gameover_Object = Obj("Gameover", game.gameoverCanvas.gameObject, active: false);
        game.levelCompoleteCanvas = Add<Canvas>(Obj("Level_Complete_Canvas"));
        game.levelCompoleteCanvas.enabled = false;
        game.level_Conpokete_Object = Obj("Level_Complete", game.levelCompoleteCanvas.gameObject, active: false);
        game.pet_Object_UI = Objects("Pet_UI", 2, uiCanvas, false);

        // Clouds and backgrounds are inactive scene objects, not prefabs.
        game.clond_Preafabs = Objects("Cloud", 5, null, false);
        game.background_Preafabs = Objects("Background", 5, null, false);
        game.sprite_Ren_Object = Obj("Win_Chest", game.level_Conpokete_Object);
        game.sprite_Ren = Add<SpriteRenderer>(game.sprite_Ren_Object);

        GameObject stage = Obj("Stage_Begin", uiCanvas);
        game.stage_Ui_Ani = Add<Animator>(stage);
        Add<Set_Begin_Stage>(stage).gameCon = game;

        // The gate sits at x 95 with its collider disabled. GameController and
        // Next_Stage_Controller hold references to each other, and Panel_Next reaches both.
        GameObject gate = Obj("Next_Stage");
        gate.transform.position = new Vector3(95, -2.9f, 0);
        Add<BoxCollider2D>(gate).enabled = false;
        var next = Add<Next_Stage_Controller>(gate);
        game.next_Stage = next;
        next.game_Contro = game;
        next.player_ani = playerAnimator;
        next.gate = Obj("Gate", gate, active: false);
        next.gate_Arrow = Obj("Gate_Arrow", uiCanvas, active: false);
        next.panel_Object = Obj("Panel_Next", uiCanvas, active: false);
        Add<Animator>(next.panel_Object);
        var panel = Add<Panel_Next>(next.panel_Object);
        panel.game_Contro = game;
        panel.next_Stage_Con = next;

        // Melee enemies get speeds 3 and 2.5. The same array instances go to GameController and to
        // the spawner, so both work from identical prefabs.
        GameObject[] melee = { MeleeEnemy("Enemy_Sword", 3f), MeleeEnemy("Enemy_Spear", 2.5f) };
        GameObject[] ranged = { RangedEnemy("Enemy_Gun") };
        game.meel_Enemy_Peafabs = melee;
        game.gun_Enemy_Peafabs = ranged;
        var spawner = Add<Enemy_Spawm_Controller>(Obj("Enemy_Spawm"));
        spawner.meel_Enemy_Peafabs = melee;
        spawner.gun_Enemy_Peafabs = ranged;
        next.enemy_Spawm_Script = spawner;

        game.gold_Coin_Peafabs = PickUp("Gold_Coin", false);
        game.gem_Peafabs = PickUp("Gem", true);
        // Ten inactive, untagged pet bullet prefabs, Pet_Bullet_0 to Pet_Bullet_9. Only indexes 0
        // to 3 get is_Ussop_Nomar_Butllet set to true, and all four pets share this one array.
        GameObject[] petBullets = Enumerable.Range(0, 10).Select(i => Bullet<Pet_Bullet>("Pet_Bullet_" + i, null, i < 4)).ToArray();
        game.pet_peafabs = Enumerable.Range(1, 4).Select(i => Pet(i, petBullets)).ToArray();
        // Each boss bullet's tag decides the damage Player_Body_Check applies. Boss_Attack on
        // bullets 0 to 3 uses boss_Dame, and Boss_Skill uses boss_Skill1_Dame. Bullet 5's
        // 1_2_Boss_Skill takes half of that with integer division, so 25 gives 12. The array must
        // hold 11 tags to match the Range below.
        string[] bossTags = { "Boss_Attack", "Boss_Attack", "Boss_Attack", "Boss_Attack", "Boss_Skill", "1_2_Boss_Skill", "Boss_Skill", "Boss_Skill", "Boss_Skill", "Boss_Skill", "Boss_Skill" };
        GameObject[] bossBullets = Enumerable.Range(0, 11).Select(i => Bullet<Boss_Buttlets>("Boss_Bullet_" + i, bossTags[i], i < 4)).ToArray();
        // Five inactive boss prefabs, Boss_1 to Boss_5, all sharing the eleven bullets.
        game.bossGame_Peafabs = Enumerable.Range(1, 5).Select(i => Boss(i, bossBullets)).ToArray();
        Fill(game);

        // Boom and the HP number popup are not linked from any field; they are registered with
        // Resources under these names.
        GameObject boom = Prefab("Boom", "Player_Skill_1", false);
        Add<BoxCollider2D>(boom);
        Add<Suriken_Controller>(boom);
        Resources.Add("Boom", boom);
        Resources.Add("Ui_Hp", HpNumber());
    }

    private static GameObject Enemy(string name)
    {
        // Shared base of the enemy prefabs: inactive, tagged Enemy_Collider, with a child
        // Attack_Box tagged Enemy_Attack, the tag that Player_Body_Check turns into enemy_Dame.
        GameObject enemy = Prefab(name, "Enemy_Collider", false);
        Add<Animator>(enemy);
        Add<Rigidbody2D>(enemy);
        Add<BoxCollider2D>(enemy);
        GameObject attack = Prefab("Attack_Box", "Enemy_Attack", parent: enemy);
        Add<BoxCollider2D>(attack);
        return enemy;
    }

    /// <summary>
    /// One SpriteRenderer prefab child per name, kept in the order given.
    /// </summary>
    private static SpriteRenderer[] Parts(GameObject owner, params string[] names)
        => names.Select(n =>
        {
            return Add<SpriteRenderer>(Prefab(n, parent: owner));
        }).ToArray();

    private static GameObject MeleeEnemy(string name, float speed)
    {
        GameObject enemy = Enemy(name);
        var control = Add<EnemyController>(enemy);
        control.kind_Of_Enemy = 1;
        control.time_Wait_Attack = 2;
        control.random_Distance_Attack_A = 1.5f;
        control.random_Distance_Attack_B = 2.5f;
        control.speed = speed;
        control.spoting_layer_Sprite_Render = Parts(enemy, "Body", "Head", "Weapon");
        Add<Check_Gun_Sword_Enemy>(enemy).score_Gun_Sword_Enemy = 1;
        return enemy;
    }

    private static GameObject RangedEnemy(string name)
    {
        GameObject enemy = Enemy(name);
        var control = Add<Gun_Enemy_Controller>(enemy);
        control.kind_Of_Enemy = 1;
        control.time_Wait_Attack = 2.5f;
        control.random_Distance_Attack_A = 6;
        control.random_Distance_Attack_B = 9;
        control.speed = 2.5f;
        control.number_Butllet = 2;
        control.spoting_layer_Sprite_Render = Parts(enemy, "Body", "Head", "Bow");
        control.butllet_Position = Prefab("Muzzle", parent: enemy);
        control.butllet_Position.transform.localPosition = new Vector3(0.8f, 0.3f, 0);
        // The arrow is an inactive prefab tagged Enemy_Attack, so it hurts the player with
        // enemy_Dame. Its Suriken_Controller switches it off at the End_Suriken walls.
        GameObject arrow = Prefab("Arrow", "Enemy_Attack", false);
        Add<BoxCollider2D>(arrow);
        Add<Suriken_Controller>(arrow);
        control.arrow_Enemy_Peafabs = arrow;
        Add<Check_Gun_Sword_Enemy>(enemy).score_Gun_Sword_Enemy = 2;
        return enemy;
    }

    /// <summary>
    /// T must declare a public instance field named is_Ussop_Nomar_Butllet. Without it GetField
    /// returns null and the SetValue call fails.
    /// </summary>
    private static GameObject Bullet<T>(string name, string tag, bool stopsOnHit) where T : MonoBehaviour
    {
        GameObject bullet = Prefab(name, tag, false);
        Add<Animator>(bullet);
        Add<BoxCollider2D>(bullet);
        T script = Add<T>(bullet);
        typeof(T).GetField("is_Ussop_Nomar_Butllet").SetValue(script, stopsOnHit);
        return bullet;
    }

    private static GameObject PickUp(string name, bool gem)
    {
        GameObject pickUp = Prefab(name);
        Add<BoxCollider2D>(pickUp);
        Add<SpriteRenderer>(pickUp);
        Add<Pick_Up_Coin_Gem>(pickUp).is_Gem = gem;
        return pickUp;
    }

    private static GameObject Pet(int number, GameObject[] bullets)
    {
        GameObject pet = Prefab("Pet_" + number, "Pet");
        Add<Animator>(pet);
        Add<Rigidbody2D>(pet);
        Add<SpriteRenderer>(pet);
        Add<AudioSource>(pet);
        var control = Add<Pet_Controller>(pet);
        control.score_Pet = number;
        control.set_Pet_Skill_1 = 1.5f;
        control.set_Pet_Skill_2 = 2f;
        control.set_Pet_Skill_3 = 2.5f;
        // Pet 1 gets an attack distance of 6, and pets 2 to 4 get 2.
        control.distance_Attack = number == 1 ? 6 : 2;
        control.pet_Butllet_preafabs = bullets;
        // Four hit-box children, each with its own collider, kept in this order.
        control.tag_Sprite_Render = new[] { "Hit_Attack", "Hit_Skill_1", "Hit_Skill_2", "Hit_Skill_3" }.Select(n =>
        {
            GameObject hit = Prefab(n, parent: pet);
            Add<BoxCollider2D>(hit);
            return hit;
        }).ToArray();
        control.pet_Audi_Clip = Enumerable.Range(0, 7).Select(i => new AudioClip("Pet_Sound_" + i)).ToArray();
        // Tagged Pet_Collider, and linked back to this pet's own controller.
        GameObject body = Prefab("Pet_Body", "Pet_Collider", parent: pet);
        Add<BoxCollider2D>(body);
        Add<Animator>(body);
        Add<AudioSource>(body);
        Add<Pet_Body_Check>(body).pet_Con = control;
        return pet;
    }

    private static GameObject Boss(int number, GameObject[] bullets)
    {
        GameObject boss = Prefab("Boss_" + number, "Enemy_Collider", false);
        Add<Animator>(boss);
        Add<Rigidbody2D>(boss);
        Add<AudioSource>(boss);
        Add<BoxCollider2D>(boss);
        var control = Add<Boss_Controller>(boss);
        control.score_Pet = number;
        control.distance_Attack = 3;
        control.time_Need_To_Skill = 5;
        control.scale_A_B = 1.2f;
        control.pet_Butllet_preafabs = bullets;
        control.clip = Enumerable.Range(0, 7).Select(i => new AudioClip("Boss_Sound_" + i)).ToArray();
        GameObject health = Prefab("Boss_Health", parent: boss);
        control.health_Boss_Canvas = Add<RectTransform>(health);
        control.health_Boss_Slider = Add<Slider>(health);
        GameObject hit = Prefab("Hit_Effect", parent: boss);
        control.hit_Ani = Add<Animator>(hit);
        // The score_Gun_Sword_Enemy values across this file are 1 for melee enemies, 2 for ranged
        // ones and 3 for bosses.
        Add<Check_Gun_Sword_Enemy>(boss).score_Gun_Sword_Enemy = 3;
        GameObject body = Prefab("Boss_Body", "Boss_Collider", parent: boss);
        Add<BoxCollider2D>(body);
        Add<Animator>(body);
        Add<Boss_Body_Checker>(body).bos_Con = control;
        return boss;
    }

    private static GameObject HpNumber()
    {
        GameObject hp = Prefab("Ui_Hp");
        Add<Animator>(hp);
        var control = Add<Ui_Hp_Controller>(hp);
        // Six digit renderers, Digit_0 to Digit_5, and two ten-sprite sets where index d holds
        // Number_d or Crit_Number_d.
        control.number_Render = Parts(hp, Enumerable.Range(0, 6).Select(i => "Digit_" + i).ToArray());
        control.number_Sprites_nomar_Dame = Enumerable.Range(0, 10).Select(i => new Sprite("Number_" + i)).ToArray();
        control.number_Sprites_Crit_Dame = Enumerable.Range(0, 10).Select(i => new Sprite("Crit_Number_" + i)).ToArray();
        return hp;
    }
}
