using System;

/// <summary>
/// Starts the game in the place of the Unity player and reads one command a line from standard
/// input: click OBJECT METHOD [ARG], touch OBJECT OTHER, wait SECONDS, show [OBJECT], prefs.
/// The save is kept in game.prefs in the working directory.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        var session = new Session(args.Length > 0 ? args[0] : "game.prefs", Console.WriteLine);
        for (string line; (line = Console.ReadLine()) != null;)
        {
            try { session.Run(line); }
            catch (Exception e) { Console.WriteLine("exception: " + e.Message); }
        }
        // Unity writes the save when the player quits.
        UnityEngine.PlayerPrefs.Save();
    }
}
