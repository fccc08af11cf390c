using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine is one global state, as Unity's is, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A start of the game, driven as the example drives it; by default from an empty save.</summary>
public sealed class Game
{
    public readonly List<string> Log = new List<string>();
    public readonly Session Session;

    public Game(string saveFile = null, int seed = 1)
    {
        Session = new Session(saveFile, Log.Add);
        Random.InitState(seed);
    }

    public void Run(params string[] lines)
    {
        foreach (string line in lines) Session.Run(line);
    }

    public GameObject Find(string name) => Session.Find(name);

    public T Get<T>(string name) => Session.Get<T>(name);

    public string Text(string name) => Get<UnityEngine.UI.Text>(name).text;

    public bool Enabled(string button) => Get<UnityEngine.UI.Button>(button).enabled;

    /// <summary>Saves these values and starts the scene again, as a later visit would.</summary>
    public void Reload(int scene, params (string key, int value)[] save)
    {
        foreach ((string key, int value) in save) PlayerPrefs.SetInt(key, value);
        Host.Load(scene);
    }

    /// <summary>Loads Play for a level, as the pre-level screen does, and starts the fight.</summary>
    public GameController Play(int level, params (string key, int value)[] save)
    {
        LevelController.this_Level = level;
        Reload(3, save);
        Run("click Stage_Begin Set_Ready_Stage", "wait 0.05");
        return Get<GameController>("GameController");
    }

    public PlayerController Player => Get<PlayerController>("Player");

    public IEnumerable<GameObject> All(string name) => Host.Scene.All().Where(o => o.name == name && o.activeInHierarchy);

    /// <summary>Sword hits until the enemy dies, then its death animation's two events.</summary>
    public void Kill(GameObject enemy)
    {
        for (int i = 0; i < 1000 && !Dead(enemy); i++) Session.Touch(enemy, "Player_Attack");
        Session.Click(enemy, "End_Death_Enemy_2");
        Session.Click(enemy, "Reset_Death");
    }

    private static bool Dead(GameObject enemy)
        => (enemy.GetComponent<EnemyController>()?.current_Health_Enemy ?? enemy.GetComponent<Gun_Enemy_Controller>().current_Health_Enemy) <= 0;

    /// <summary>Kills enemies as they come until the stage's gate opens.</summary>
    public void ClearStage(GameController play)
    {
        int stage = GameController.current_State;
        for (int i = 0; i < 2000 && GameController.current_State == stage; i++)
        {
            GameObject enemy = play.enemy_Live.FirstOrDefault(e => e.activeInHierarchy && e.GetComponent<Boss_Controller>() == null);
            if (enemy == null) Run("wait 1");
            else Kill(enemy);
        }
    }

    public static string TempSave()
    {
        string path = Path.GetTempFileName();
        File.Delete(path);
        return path;
    }
}
