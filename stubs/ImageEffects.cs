// Stand-ins for two image effects of the engine's renderer, used by src/Settings.cs: each is a
// MonoBehaviour with nothing of its own; Settings only switches their enabled.
using UnityEngine;

public class ColorCorrectionCurves : MonoBehaviour { }

public class FastBloom : MonoBehaviour { }
