/*
 * Shared GUI look: a style named box and an opaque mid-gray color.
 */
using UnityEngine;

namespace MAssist
{
    public static class MAssistSkinManager
    {
        public static GUIStyle Box = "box";
        public static Color grayColor = new Color { r = 0.5f, g = 0.5f, b = 0.5f, a = 1 };
    }
}
