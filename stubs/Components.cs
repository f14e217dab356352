// Stand-in for the engine's rendering, light and audio components: they hold the state the game's
// scripts set; nothing is drawn and no sound is played.

namespace UnityEngine
{
    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class Material
    {
        public Color color;
        public Vector2 mainTextureOffset;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public Material material { get; set; } = new Material();
    }

    public class Light : Behaviour
    {
        public Color color;
    }

    public class AudioSource : Behaviour
    {
        public bool mute;

        /// <summary>Plays nothing: writes one log line naming the clip and the point.</summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Debug.Log("PlayClipAtPoint " + (clip == null ? "null" : clip.name) + " at " + position);
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume = 1f;
    }

    public static class QualitySettings
    {
        static int level;

        public static void SetQualityLevel(int index) { level = index; }
        public static int GetQualityLevel() { return level; }
    }

    public static class RenderSettings
    {
        public static Color ambientLight;
    }
}
