// Plays the engine player's part: builds the scenes, loads "menu", runs frames at
// 60 a second for the commands typed on standard input (click, key, drive, wait, show) and keeps
// PlayerPrefs in playerprefs.txt in the working directory.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

public static class Player
{
    /// <summary>
    /// The relative path makes the prefs file resolve against the working directory, so runs from
    /// different directories keep separate progress.
    /// </summary>
    const string PrefsFile = "playerprefs.txt";

    public static void Main()
    {
        // Prefs are read before the first scene is built, so the menu's scripts see the saved
        // progress when their Start runs.
        Engine.LoadPrefs(PrefsFile);
        Start();
        string line;
        // The loop ends when a script has called Application.Quit or standard input runs out,
        // which is when ReadLine returns null.
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            Run(line);
            // Prefs are written after every command, so the file always holds the state left by
            // the last command read.
            Engine.SavePrefs(PrefsFile);
        }
    }

    /// <summary>Loads the first scene and runs its first frame.</summary>
    public static void Start()
    {
        Scenes.Register();
        Engine.Load("menu");
        // This first frame runs Start and the first Update of the menu's scripts, so they take
        // effect before any command arrives.
        Engine.Frame();
        // The scene-load line and anything the first frame logged are written before the first
        // command is read.
        Engine.FlushLog();
    }

    /// <summary>Runs one command; the log of the frames it ran is written when it ends.</summary>
    public static void Run(string line)
    {
        // A null separator splits on any whitespace, so "  wait   1 " gives ["wait", "1"]; a blank
        // line returns here and writes nothing.
        string[] words = line.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        string command = words[0];
        // The name is the rest of the line with its inner spaces kept, so "click Main Camera"
        // looks up "Main Camera".
        string name = line.Trim().Substring(command.Length).Trim();
        // This is null when no name is given or no object has that name; click then falls through
        // to "Cannot read", while a bare "show" lists the whole scene.
        GameObject target = name.Length > 0 ? Scenes.Find(name) : null;
        // A click or key gets its frame and one more, so what the frame's scripts set last shows.
        if (command == "click" && target != null && Camera.main != null)
            Frames(2, Camera.main.WorldToScreenPoint(target.transform.position), KeyCode.None, 0f, 0f);
        else if (command == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key) && key != KeyCode.None && Enum.IsDefined(key))
            Frames(2, null, key, 0f, 0f);
        else if (command == "drive" && words.Length == 4 && Number(words[1], out float vertical) && Number(words[2], out float horizontal) && Number(words[3], out float seconds))
            Frames(Count(seconds), null, KeyCode.None, vertical, horizontal);
        else if (command == "wait" && words.Length == 2 && Number(words[1], out seconds))
            Frames(Count(seconds), null, KeyCode.None, 0f, 0f);
        else if (command == "show" && (words.Length == 1 || target != null))
            Show(target);
        else
            Engine.Log("Cannot read: " + line);
        // This writes any repeated log line still held back, so each command's log ends with the
        // command.
        Engine.FlushLog();
    }

    static bool Number(string word, out float value)
    {
        // The invariant culture reads "0.5" the same whatever the machine's locale, and
        // NumberStyles.Float also takes forms such as "-2" or "1e1".
        return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// At 60 frames a second, "wait 1.5" gives 90 frames and "wait 0.001" gives 0; a negative time
    /// gives a negative count, so no frame runs.
    /// </summary>
    static int Count(float seconds) { return (int) Math.Round(seconds / Engine.FrameStep); }

    /// <summary>Runs frames with the input held; a scene that loads gets its first frame at once.</summary>
    static void Frames(int count, Vector3? click, KeyCode key, float vertical, float horizontal)
    {
        // If a script calls Application.Quit, the remaining frames are skipped.
        for (int i = 0; i < count && !Engine.QuitRequested; i++)
        {
            // The click and key are given only to the first frame, while the axes are held in
            // every frame; the extra frame after a scene load gets no input and does not count
            // toward count.
            if (Engine.Frame(i == 0 ? click : null, i == 0 ? key : KeyCode.None, vertical, horizontal)) Engine.Frame();
        }
    }

    static void Show(GameObject only)
    {
        // Log lines still held back are written first, so they come before the state they led to.
        Engine.FlushLog();
        Engine.Output.WriteLine("scene " + Engine.SceneName + "  timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture)
            + "  ambientLight " + Format(RenderSettings.ambientLight));
        // With no target, every active object is listed; with a target, only that object is
        // listed, even if it is inactive.
        foreach (GameObject gameObject in Engine.Objects)
            if (only == null ? gameObject.activeInHierarchy : gameObject == only) Engine.Output.WriteLine(Describe(gameObject));
    }

    static string Describe(GameObject gameObject)
    {
        StringBuilder line = new StringBuilder("  " + gameObject.name + " " + gameObject.transform.position);
        if (!gameObject.activeInHierarchy) line.Append(" inactive");
        Quaternion rotation = gameObject.transform.rotation;
        // Only the quaternion's x, y and z are tested, so an unrotated object prints no rotation.
        if (rotation.x != 0f || rotation.y != 0f || rotation.z != 0f) line.Append(" rotation=" + gameObject.transform.eulerAngles);
        foreach (Component component in Engine.ComponentsOf(gameObject))
        {
            if (component is SpriteRenderer spriteRenderer && spriteRenderer.sprite != null) line.Append(" sprite=" + spriteRenderer.sprite.name);
            if (component is GUIText guiText) line.Append(" text=\"" + guiText.text + "\"" + Colour(guiText.material.color));
            // A Light reports on or off itself, which is why the disabled-behaviour check below
            // skips Light and does not add a second "off:Light".
            if (component is Light light) line.Append((light.enabled ? " light on" : " light off") + Colour(light.color));
            else if (component is AudioSource audio && audio.mute) line.Append(" muted");
            if (component is Behaviour behaviour && !behaviour.enabled && !(component is Light)) line.Append(" off:" + component.GetType().Name);
            // Renderer derives from Component, not Behaviour, so its enabled flag needs a check of
            // its own.
            if (component is Renderer renderer && !renderer.enabled) line.Append(" off:" + component.GetType().Name);
            if (component is Renderer scrolled && (scrolled.material.mainTextureOffset.x != 0f || scrolled.material.mainTextureOffset.y != 0f))
                line.Append(" offset=" + Format(scrolled.material.mainTextureOffset.x, scrolled.material.mainTextureOffset.y));
        }
        return line.ToString();
    }

    static string Format(Color color) { return Format(color.r, color.g, color.b, color.a); }

    /// <summary>
    /// default(Color) is all zeros and counts as unset, so it prints nothing.
    /// </summary>
    static string Colour(Color color) { return color.Equals(default(Color)) ? "" : " colour=" + Format(color); }

    static string Format(params float[] values)
    {
        // "0.###" gives at most three decimals and drops trailing zeros: 0.95f prints "0.95" and
        // 1f prints "1".
        return "(" + string.Join(", ", Array.ConvertAll(values, value => value.ToString("0.###", CultureInfo.InvariantCulture))) + ")";
    }
}
