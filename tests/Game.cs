using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine is one global state, as Unity's is, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh start of the game from an empty save, driven as the example drives it.</summary>
public sealed class Game
{
    public readonly List<string> Log = new List<string>();
    public readonly Session Session;

    public Game(int seed = 1)
    {
        Session = new Session(null, Log.Add);
        UnityEngine.Random.InitState(seed);
    }

    public void Run(params string[] lines)
    {
        foreach (string line in lines) Session.Run(line);
    }

    public T Get<T>(string name) => Session.Get<T>(name);

    public string Text(string name) => Get<UnityEngine.UI.Text>(name).text;

    /// <summary>Loads Play for a level, as the pre-level screen does, and starts the fight.</summary>
    public GameController Play(int level)
    {
        LevelController.this_Level = level;
        Host.Load(3);
        Run("click Stage_Begin Set_Ready_Stage");
        return Get<GameController>("GameController");
    }

    public IEnumerable<GameObject> All(string name) => Host.Scene.All().Where(o => o.name == name && o.activeInHierarchy);
}
