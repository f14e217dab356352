// The scenes that the engine's editor would hold, built in code: "menu" and "level1" … "level40".
// Fields are filled as the inspector would: each public field that a scene does
// not set by hand gets an object (or sprite, clip) of its own, named after the field.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// This is the grid cell the next Button takes; Fill resets it, so each scene's placeholders
    /// start at cell 0.
    /// </summary>
    static int slot;

    public static void Register()
    {
        Engine.Register("menu", BuildMenu);
        // All forty levels share one builder, so a level differs only through static state read
        // while it is built, such as Menu_global.Level1_status_game.
        for (int level = 1; level <= 40; level++) Engine.Register("level" + level, BuildLevel);
    }

    static void BuildMenu()
    {
        GameObject camera = NewCamera("Main Camera", new Vector3(0f, 0f, 0f));
        // The tag lets Camera.main find this camera, which the player's click command needs to
        // project a target onto the screen.
        camera.tag = "MainCamera";
        Menu_global menu = new GameObject("Menu_global").AddComponent<Menu_global>();
        // This is set by hand before Fill runs, so Fill keeps it, because Fill skips any field
        // that is not null.
        menu.camera = camera.transform;
        // Fill places its placeholder objects in a grid ten units along z from this camera.
        Fill(camera.transform.position);
        // Both the levelload1 object and the texture_level1_open sprite are created by Fill, so
        // this line must come after it.
        menu.levelload1.GetComponent<SpriteRenderer>().sprite = menu.texture_level1_open;
        // Every name given to Group must already be in the scene; otherwise Find returns null and
        // setting the parent throws.
        Group("GAME_START_SCREEN_EMPTY", "start_game", "Settings_button", "exit_to_menu");
        Group("BUTTONS_ALL_GAME_MODES", "Button_Free_MODE", "Button_Parking_MODE", "Button_Mine_MODE", "back_to_StartScreen");
        Group("GAME_SELECT_SESONS_EMPTY", "SESON1_button", "SESON2_button", "back_to_menu_sesons");
        Group("ALL_SETTINGS_BUTTONS_SHOWHIDE", "Back_Settings_button", "RESET_GAME_BUTTON",
            "Control_mode_arrows", "Control_mode_wheel", "Control_button_plus", "Control_button_minus",
            "Color_EFF_ON", "Color_EFF_OFF", "Color_EFF_button_plus", "Color_EFF_button_minus",
            "Blomm_EFF_ON", "Blomm_EFF_OFF", "BLOOM_EFF_button_plus", "BLOOM_EFF_button_minus",
            "MUSIC_ON", "MUSIC_OFF", "MUSIC_button_plus", "MUSIC_button_minus",
            "low_quality_set", "medium_quality_set", "High_quality_set", "quality_button_plus", "quality_button_minus");
        // Ten levels a page: season 1 on pages 1 and 2, the winter season on pages 3 and 4.
        string[][] pages =
        {
            new[] { "GAME_SELECT_LEVELS_SCREEN_EMPTY", "next_sel_levels", "back_to_menu" },
            new[] { "GAME_SELECT_LEVELS_SP2", "back_to_select_level1" },
            new[] { "GAME_SELECT_LEVELS_SP3", "next_sel_levels_z2", "back_to_select_level_z", "next_sel_levels_z" },
            new[] { "GAME_SELECT_LEVELS_SP4", "back_to_select_zima_0_10", "back_to_select_level_z2" },
        };
        // For page index p, the panel gets its own buttons plus levelload and star_object for
        // levels p*10+1 to p*10+10; page index 2, for example, gets levelload21 to levelload30 and
        // star_object21 to star_object30.
        for (int page = 0; page < pages.Length; page++)
        {
            List<string> children = new List<string>(pages[page]);
            // The first entry is the panel itself, so it is removed to keep the panel from being
            // made its own child.
            children.RemoveAt(0);
            for (int level = page * 10 + 1; level <= page * 10 + 10; level++)
            {
                children.Add("levelload" + level);
                // "D2" pads to two digits, so level 5 gives star_object05 and level 10 gives
                // star_object10.
                children.Add("star_object" + level.ToString("D2"));
            }
            Group(pages[page][0], children.ToArray());
        }
    }

    static void BuildLevel()
    {
        // Only the GUI camera is tagged, so Camera.main is this camera; its height of 100 keeps
        // Fill's button grid well away from the truck's area.
        GameObject gui = NewCamera("GUI camera", new Vector3(0f, 100f, 0f));
        gui.tag = "MainCamera";
        GameObject truck = new GameObject("truck");
        truck.AddComponent<CarControllerV2>();
        GameObject pivot = new GameObject("Camera_PIVOT_ENTITY");
        // Parenting the pivot to the truck makes it move with the truck, and the follow camera
        // tracks the pivot.
        pivot.transform.parent = truck.transform;
        GameObject followCamera = NewCamera("follow camera", new Vector3(0f, 14f, -16f));
        followCamera.AddComponent<SmoothCamera_truck_parking>().target = pivot.transform;
        NewCamera("SmoothCameraC camera", new Vector3(0f, 5f, -10f)).AddComponent<SmoothCameraC>().target = truck.transform;
        NewCamera("NewBehaviourScript camera", new Vector3(0f, 0f, -10f)).AddComponent<NewBehaviourScript>().target = truck.transform;
        gruzdistance cargo = new GameObject("cargo").AddComponent<gruzdistance>();
        cargo.truck = truck.transform;
        GameObject finish = new GameObject("finish");
        // The finish stands five units along z, which is the direction the truck moves while it
        // has no rotation.
        finish.transform.position = new Vector3(0f, 0f, 5f);
        finish.AddComponent<Finish>().truck = truck.transform;
        new GameObject("menuselect").AddComponent<SpriteRenderer>().gameObject.AddComponent<menuselect>();
        new GameObject("pause_game").AddComponent<SpriteRenderer>().gameObject.AddComponent<pause_game>();
        Light truckLight = new GameObject("light_truck_object").AddComponent<Light>();
        // The truck's light starts off, and GAME_PAUSED gets this same light by hand.
        truckLight.enabled = false;
        new GameObject("GAME_PAUSED").AddComponent<GAME_PAUSED>().light_truck_object = truckLight;
        Timer_star_game timer = new GameObject("Timer_star_game").AddComponent<Timer_star_game>();
        timer.TIMER_LEVEL_t = 60f;
        timer.TIMER_STAR01 = 60f;
        timer.TIMER_STAR02 = 40f;
        timer.TIMER_STAR03 = 20f;
        new GameObject("MODE_CAMERA_truck_parking").AddComponent<MODE_CAMERA_truck_parking>().Camera_PIVOT_ENTITY = pivot;
        Settings settings = new GameObject("Settings").AddComponent<Settings>();
        // Both image effects sit on the follow camera, so switching them in Settings acts on that
        // camera's components.
        settings.POST_EFFECTS_COLOR_CORRECTION = followCamera.AddComponent<ColorCorrectionCurves>();
        settings.POST_EFFECTS_FAST_BLOOM = followCamera.AddComponent<FastBloom>();
        GameObject listener = new GameObject("Music_Listern");
        listener.AddComponent<AudioListener>();
        listener.AddComponent<AudioSource>();
        new GameObject("OnOffMusic").AddComponent<OnOffMusic>().Music_Listern = listener;
        GameObject music = new GameObject("Music_level001");
        music.AddComponent<AudioSource>();
        music.AddComponent<Mute>();
        cargo.Music_level001 = music;
        new GameObject("HUDFPS").AddComponent<GUIText>().gameObject.AddComponent<HUDFPS>();
        DAY_CYCLES_NIGHT cycle = new GameObject("DAY_CYCLES_NIGHT").AddComponent<DAY_CYCLES_NIGHT>();
        cycle.col_day = new Color(1f, 0.95f, 0.85f, 1f);
        cycle.color_ambient = new Color(0.4f, 0.4f, 0.45f, 1f);
        // The winter season's levels (21-40) are played at night.
        cycle.NIGHT = Menu_global.Level1_status_game > 20 ? 1 : 0;
        new GameObject("Move_texture").AddComponent<SpriteRenderer>().gameObject.AddComponent<Move_texture>();
        new GameObject("rotate_sprite").AddComponent<rotate_sprite>().Rotate_z = 2f;
        shadows shadow = new GameObject("shadows").AddComponent<shadows>();
        shadow.entity = truck.transform;
        shadow.rotateX = 90f;
        new GameObject("pos_camera").AddComponent<pos_camera>();
        // Fill runs last, so every reference set by hand above is kept and only the fields still
        // empty get placeholders.
        Fill(gui.transform.position);
        Group("BUTTON_GM_ACTIVE", "restart_object");
        Group("FINISH_PANEL", "restart_object_finish");
        Group("PAUSE_HIDE_SHOW", "Pause_resume", "Pause_exit_to_menu");
    }

    static GameObject NewCamera(string name, Vector3 position)
    {
        GameObject camera = new GameObject(name);
        camera.AddComponent<Camera>();
        camera.transform.position = position;
        return camera;
    }

    /// <summary>
    /// Gives each empty public field of the scene's scripts its own object, named after the field and
    /// prefixed with the script's name where two scripts share the field name. Objects stand in a grid
    /// in front of the camera at guiCamera, each with a BoxCollider and a SpriteRenderer, so that a
    /// click finds them.
    /// </summary>
    static void Fill(Vector3 guiCamera)
    {
        // Scripts are gathered in a first pass because the second pass creates objects; the second
        // pass then walks this list instead of the scene.
        List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        Dictionary<string, int> shared = new Dictionary<string, int>();
        foreach (GameObject gameObject in Engine.Objects)
            foreach (Component component in Engine.ComponentsOf(gameObject))
                if (component is MonoBehaviour script)
                {
                    scripts.Add(script);
                    // Counts are kept per script instance and across all field types, so two
                    // instances of one script type also count as 2 for each of their fields.
                    foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                        shared[field.Name] = shared.GetValueOrDefault(field.Name) + 1;
                }
        // Slot 0 is the first cell of the grid for this scene.
        slot = 0;
        foreach (MonoBehaviour script in scripts)
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Value-type fields such as float, int or Color box to a non-null value, so they
                // are always skipped, just as fields set by hand are.
                if (field.GetValue(script) != null) continue;
                // A field X that appears on scripts A and B becomes objects named A_X and B_X; two
                // instances of one type both get the same name, and Find returns the first of
                // them.
                string name = shared[field.Name] > 1 ? script.GetType().Name + "_" + field.Name : field.Name;
                // Fields of any type other than the six handled here stay null.
                if (field.FieldType == typeof(Sprite)) field.SetValue(script, new Sprite { name = name });
                else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = name });
                else if (field.FieldType == typeof(GameObject)) field.SetValue(script, Button(name, guiCamera));
                else if (field.FieldType == typeof(Transform)) field.SetValue(script, Button(name, guiCamera).transform);
                else if (field.FieldType == typeof(Light)) field.SetValue(script, Button(name, guiCamera).AddComponent<Light>());
                else if (field.FieldType == typeof(GUIText)) field.SetValue(script, Button(name, guiCamera).AddComponent<GUIText>());
            }
    }

    static GameObject Button(string name, Vector3 guiCamera)
    {
        GameObject button = new GameObject(name);
        button.AddComponent<BoxCollider>().size = new Vector3(0.5f, 0.5f, 0.5f);
        button.AddComponent<SpriteRenderer>();
        // There are 16 columns one unit apart, with x running from -7.5 to 7.5, and rows stacked
        // upward from y = -5; slot 17, for example, sits at (-6.5, -4, 10) from the camera.
        button.transform.position = guiCamera + new Vector3(slot % 16 - 7.5f, slot / 16 - 5f, 10f);
        slot++;
        return button;
    }

    static void Group(string panel, params string[] children)
    {
        // The panel is looked up once for each child; each child keeps its own position and only
        // its parent changes.
        foreach (string child in children) Find(child).transform.parent = Find(panel).transform;
    }

    public static GameObject Find(string name)
    {
        // The first object with that name, in scene order, is returned, and null when there is
        // none.
        foreach (GameObject gameObject in Engine.Objects)
            if (gameObject.name == name) return gameObject;
        return null;
    }
}
