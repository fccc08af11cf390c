/*
 * Plays the Unity player's part for one run of the game. The constructor resets Host, points
 * PlayerPrefs at the save file, registers the scenes and loads scene 0. A static constructor sends
 * Unity log messages and scene loads to the writer of the current session. Run splits a typed line
 * into words, lets pending Start calls run, then hands off to Click, Touch, Wait, Show or a sorted
 * PlayerPrefs dump, using Find to turn names into objects. Argument and format errors come back as
 * one "error:" line, and any other exception passes on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part for one run of the game: starts it from a save file, then turns typed
/// commands into what Unity would deliver (button clicks, animation events, trigger contacts,
/// frames) and reports what the scripts log.
/// </summary>
public class Session
{
    public const float FrameTime = 1f / 60f;

    /// <summary>
    /// Holds the single session that receives log and scene output. Each new Session replaces it,
    /// so an older session stops receiving anything.
    /// </summary>
    private static Session current;
    private readonly Action<string> write;

    static Session()
    {
        // current stays null until a constructor sets it, so messages that arrive before then are
        // dropped.
        Application.logMessageReceived += (message, stack, type) => current?.write(message);
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += (scene, mode) => current?.write("== scene " + scene.name);
    }

    /// <summary>Starts the game at the Menu; a null save file keeps nothing between runs.</summary>
    public Session(string saveFile, Action<string> write)
    {
        this.write = write;
        // current is set before Host.Load(0), so the messages and the scene line from loading
        // scene 0 already reach this writer.
        current = this;
        Host.Reset();
        PlayerPrefs.UseFile(saveFile);
        Scenes.Register();
        Host.Load(0);
    }

    /// <summary>Runs one command line; a bad one prints a one-line error.</summary>
    public void Run(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines starting with # return here, before any frame work is started.
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        // Input and inspection come inside a frame, after the scene's Start calls.
        Host.StartPending();
        try
        {
            switch (words[0])
            {
                // A click with fewer than three words fails this guard and falls to default as an
                // unknown command. Words from the fourth on are joined again with single spaces.
                case "click" when words.Length >= 3:
                    Click(Find(words[1]), words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null);
                    break;
                case "touch" when words.Length == 3:
                    Touch(Find(words[1]), words[2]);
                    break;
                case "wait" when words.Length == 2:
                    // The invariant culture makes "0.5" mean half a second in every locale. A bad
                    // number raises FormatException and becomes an error line.
                    Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                    break;
                case "show":
                    Show(words.Length > 1 ? Find(words[1]) : null);
                    break;
                case "prefs":
                    foreach (KeyValuePair<string, int> p in PlayerPrefs.All.OrderBy(p => p.Key)) write(p.Key + " = " + p.Value);
                    break;
                default:
                    throw new ArgumentException("unknown command: " + line.Trim());
            }
        }
        catch (Exception e) when (e is ArgumentException || e is FormatException)
        {
            write("error: " + e.Message);
        }
    }

    /// <summary>Frames of 1/60 s pass for the given seconds.</summary>
    public void Wait(float seconds)
    {
        // Rounds to the nearest frame count. "wait 0.5" runs 30 frames, while 0.001 and any
        // negative value run none.
        for (int i = 0; i < Math.Round(seconds / FrameTime); i++) Host.Frame(FrameTime);
    }

    /// <summary>An active object by name; NAME#N is the N-th of that name, from 1.</summary>
    public GameObject Find(string name)
    {
        int n = 1;
        int at = name.LastIndexOf('#');
        // "Enemy#3" selects the third active Enemy. If the # is the first character or is followed
        // by something other than an integer, the whole text stays the name and n stays 1.
        if (at > 0 && int.TryParse(name.Substring(at + 1), out n)) name = name.Substring(0, at);
        // The order comes from Scene.All(), and inactive objects are not counted. An n of 0 or
        // below makes Skip skip nothing, so the first match is returned.
        GameObject found = Host.Scene.All().Where(o => o.name == name && o.activeInHierarchy).Skip(n - 1).FirstOrDefault();
        return found ?? throw new ArgumentException("no active object " + name + (n > 1 ? "#" + n : ""));
    }

    public T Get<T>(string name) => Find(name).GetComponent<T>();

    /// <summary>
    /// A button press or an animation event: the public method of a script on the object, or, for
    /// a button, on the nearest object above it. A disabled button takes no press, and the shop's
    /// purchase credits answer only a paid purchase.
    /// </summary>
    public void Click(GameObject target, string method, string argument = null)
    {
        // These six names are refused before any method lookup.
        if (method is "Purchasing_Gem" or "Buy_2_Dollar" or "Buy_5_Dollar" or "Buy_10_Dollar" or "Buy_20_Dollar" or "Buy_50_Dollar") throw new ArgumentException("only a paid purchase reaches " + method);
        Button button = target.GetComponent<Button>();
        // Only a Button on the target itself is checked. A disabled Button on a parent does not
        // block the press.
        if (button != null && !button.enabled) throw new ArgumentException(target.name + "'s button is disabled");
        // Searches the target first, then each parent in turn. The first script with a matching
        // method is invoked, and nothing after it is tried.
        for (GameObject o = target; o != null; o = o.transform.parent?.gameObject)
        {
            foreach (MonoBehaviour script in o.GetComponents().OfType<MonoBehaviour>())
            {
                MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
                if (m == null || m.ReturnType != typeof(void)) continue;
                ParameterInfo[] parameters = m.GetParameters();
                // A method that takes no parameters is skipped when an argument was typed, so the
                // search moves on to later scripts or parents.
                if (parameters.Length > 1 || (parameters.Length == 0 && argument != null)) continue;
                object[] args = parameters.Length == 0 ? new object[0] : new[] { Argument(parameters[0], argument) };
                // The inner exception is unwrapped so the message shows the script's own error.
                try { m.Invoke(script, args); }
                catch (TargetInvocationException e) { throw new Exception(method + ": " + e.InnerException.Message, e.InnerException); }
                return;
            }
        }
        throw new ArgumentException("no public method " + method + " on " + target.name);
    }

    /// <summary>
    /// With no typed text, a parameter with a default value gets that default. Only int, float and
    /// string parameters accept typed text.
    /// </summary>
    private static object Argument(ParameterInfo parameter, string argument)
    {
        if (argument == null)
        {
            if (parameter.HasDefaultValue) return parameter.DefaultValue;
            throw new ArgumentException(parameter.Member.Name + " takes a " + parameter.ParameterType.Name);
        }
        if (parameter.ParameterType == typeof(int)) return int.Parse(argument, CultureInfo.InvariantCulture);
        if (parameter.ParameterType == typeof(float)) return float.Parse(argument, CultureInfo.InvariantCulture);
        if (parameter.ParameterType == typeof(string)) return argument;
        throw new ArgumentException("a " + parameter.ParameterType.Name + " can't be typed");
    }

    /// <summary>
    /// OTHER enters a trigger on the target: a named object's collider, else a bare collider with
    /// OTHER as its tag.
    /// </summary>
    public void Touch(GameObject target, string other)
    {
        // The target needs at least one enabled Collider2D, or the command reports an error.
        if (!target.GetComponents().OfType<Collider2D>().Any(c => c.enabled)) throw new ArgumentException(target.name + " has no enabled collider");
        // Only the part before # is checked against active object names. When there is no match,
        // for example "touch Player Coin" with no object named Coin, a bare collider tagged Coin
        // is made instead.
        Collider2D collider = Host.Scene.All().Any(o => o.name == other.Split('#')[0] && o.activeInHierarchy)
            ? Find(other).GetComponent<Collider2D>() ?? throw new ArgumentException(other + " has no collider")
            : Bare(other);
        Host.Trigger(target, collider);
    }

    private static Collider2D Bare(string tag)
    {
        // Every touch that falls back here calls CreatePrefab again. No earlier object is reused.
        GameObject o = Host.CreatePrefab(tag);
        o.tag = tag;
        return o.AddComponent<BoxCollider2D>();
    }

    private void Show(GameObject target)
    {
        // With no object named, prints the scene name and every active object whose Text is
        // enabled and not empty.
        if (target == null)
        {
            write("scene " + Host.Scene.name);
            foreach (GameObject o in Host.Scene.All().Where(o => o.activeInHierarchy))
            {
                Text text = o.GetComponent<Text>();
                if (text != null && text.enabled && text.text != "") write("  " + o.name + ": " + text.text);
            }
            return;
        }
        write(target.name + (target.activeSelf ? " (active)" : " (inactive)") + " at " + target.transform.position);
        foreach (Component c in target.GetComponents())
        {
            switch (c)
            {
                case Text t: write("  Text: " + t.text + (t.enabled ? "" : " (disabled)")); break;
                case Image i: write("  Image: " + i.sprite + " " + i.color + " fill " + i.fillAmount + (i.enabled ? "" : " (disabled)")); break;
                case Slider s: write("  Slider: " + s.value + " of " + s.minValue + ".." + s.maxValue); break;
                case Button b: write("  Button: " + (b.enabled ? "enabled" : "disabled")); break;
                case Canvas v: write("  Canvas: " + (v.enabled ? "enabled" : "disabled")); break;
                case Animator a:
                    write("  Animator triggers: " + string.Join(", ", a.Triggers));
                    if (a.Bools.Count > 0) write("  Animator bools: " + string.Join(", ", a.Bools.Select(p => p.Key + "=" + p.Value)));
                    break;
                case MonoBehaviour script:
                    write("  " + script.GetType().Name + ":");
                    // Fields declared in Host's assembly are left out, so only the game scripts'
                    // own public fields are listed.
                    foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.DeclaringType.Assembly != typeof(Host).Assembly))
                        write("    " + f.Name + " = " + Describe(f.GetValue(script)));
                    break;
            }
        }
    }

    private static string Describe(object value)
    {
        switch (value)
        {
            case null: return "null";
            // A destroyed object compares equal to null, which is why it is caught here before its
            // name is read.
            case UnityEngine.Object o: return o == null ? "null (destroyed)" : o.name;
            // Strings are matched before IEnumerable, so they print quoted instead of as a list of
            // characters.
            case string s: return "\"" + s + "\"";
            case System.Collections.IEnumerable list: return "[" + string.Join(", ", list.Cast<object>().Select(Describe)) + "]";
            default: return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
