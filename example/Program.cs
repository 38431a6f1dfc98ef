// Does the Unity host's part on the stand-in in stubs/: reads one command a line from standard
// input (see README), loads scripts, feeds prefs, axes, triggers and clicks, plays frames and prints
// what a player would see.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

Host.Load<ADManager>();
string line;
while ((line = Console.ReadLine()) != null)
{
    // Splitting on spaces and dropping empty entries lets repeated spaces through and skips a
    // blank line, so no argument can contain a space.
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    try
    {
        Run(words);
    }
    catch (Exception e)
    {
        // Script methods are reached through MethodInfo.Invoke, which wraps their exceptions in
        // TargetInvocationException, so the inner message is printed; a failing command ends only
        // itself and the loop reads the next line.
        Console.WriteLine("error: " + (e is TargetInvocationException ? e.InnerException : e).Message);
    }
}

static void Run(string[] words)
{
    switch (words[0])
    {
        case "pref":
            // The value goes through the float parser and a cast, so "pref levelkey 4.7" stores 4.
            PlayerPrefs.SetInt(Word(words, 1), (int)Number(words, 2));
            break;
        case "add":
            // The script is looked up by its full type name in the assembly holding ADManager, so
            // a type in a namespace needs that namespace.
            var script = typeof(ADManager).Assembly.GetType(Word(words, 1));
            if (script == null || !script.IsSubclassOf(typeof(MonoBehaviour))) throw new ArgumentException("no script " + words[1]);
            // Each extra word gets the "UnityEngine." prefix, so "add testing AudioSource" adds
            // UnityEngine.AudioSource to the new object before it is switched on.
            Host.Load(script, words.Skip(2).Select(name => typeof(GameObject).Assembly.GetType("UnityEngine." + name)
                ?? throw new ArgumentException("no component " + name)).ToArray());
            break;
        case "set":
            var behaviour = Script(words);
            // The second word is the object name, which Host.Load makes the script's type name;
            // GetField with no flags finds only public fields.
            var field = behaviour.GetType().GetField(Word(words, 2)) ?? throw new ArgumentException("no field " + words[2]);
            // Convert.ChangeType rounds to the nearest integer with ties to even, so "set
            // timeagain timeleft 2.7" stores 3, whereas pref would store 2.
            field.SetValue(behaviour, Convert.ChangeType(Number(words, 3), field.FieldType));
            break;
        case "move":
            Find(Word(words, 1)).transform.position = new Vector3(Number(words, 2), Number(words, 3), Number(words, 4));
            break;
        case "axis":
            CrossPlatformInputManager.SetAxis(Word(words, 1), Number(words, 2));
            break;
        case "play":
            // Each frame lasts 1/60 s scaled by Time.timeScale, so "play 60" is one second of game
            // time at scale 1.
            Host.Play((int)Number(words, 1));
            break;
        case "enter":
        case "exit":
            // The second word picks the object and the third is the tag of the temporary collider
            // sent to it.
            Host.Trigger(Script(words).gameObject, words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", Word(words, 2));
            break;
        case "click":
            // SendMessage skips a method it cannot find without an error, so the public method is
            // checked on the first script first; otherwise a misspelt name would print nothing.
            if (Script(words).GetType().GetMethod(Word(words, 2)) == null) throw new ArgumentException("no method " + words[2]);
            Find(words[1]).SendMessage(words[2]);
            break;
        case "show":
            Show();
            break;
        default:
            throw new ArgumentException("unknown command " + words[0]);
    }
}

static void Show()
{
    // Positions and rotations are listed for active objects only, but text, animator and audio
    // below are listed for inactive objects too.
    foreach (var o in Host.Objects.Where(o => o.activeSelf))
        Console.WriteLine($"active {o.name} position {o.transform.position} rotation {o.transform.localRotation}");
    foreach (var o in Host.Objects)
    {
        if (o.GetComponent<Text>() is Text text) Console.WriteLine($"text {o.name} \"{text.text}\"");
        if (o.GetComponent<Animator>() is Animator animator)
            Console.WriteLine($"animator {o.name} {string.Join(" ", animator.Bools.Select(b => b.Key + "=" + b.Value))}");
        if (o.GetComponent<AudioSource>() is AudioSource audio) Console.WriteLine($"audio {o.name} mute={audio.mute}");
    }
    // An unset pref prints 0.
    Console.WriteLine($"levelkey={PlayerPrefs.GetInt("levelkey")} locks={PlayerPrefs.GetInt("locks")} " +
        $"timeScale={Time.timeScale} interstitials={IronSource.Agent.InterstitialsShown}");
}

static string Word(string[] words, int index) =>
    index < words.Length ? words[index] : throw new ArgumentException("missing argument");

// Invariant culture makes "0.5" parse whatever the machine's locale.
static float Number(string[] words, int index) =>
    float.TryParse(Word(words, index), NumberStyles.Float, CultureInfo.InvariantCulture, out var number)
        ? number : throw new ArgumentException("not a number: " + words[index]);

// The first object with that name wins, so of two objects with the same name only the earlier
// loaded can be addressed.
static GameObject Find(string name) =>
    Host.Objects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object " + name);

// Only the first MonoBehaviour on the object is returned, so a second script on it cannot be
// targeted.
static MonoBehaviour Script(string[] words) =>
    Find(Word(words, 1)).GetComponent<MonoBehaviour>() ?? throw new ArgumentException("no script " + words[1]);
