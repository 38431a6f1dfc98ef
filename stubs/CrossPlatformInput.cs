// Stand-in for the Standard Assets' CrossPlatformInput: the on-screen joystick sets an axis and the
// scripts read it; an unset axis reads 0.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static float GetAxis(string name) => axes.TryGetValue(name, out var value) ? value : 0f;
        public static void SetAxis(string name, float value) => axes[name] = value;
    }
}
