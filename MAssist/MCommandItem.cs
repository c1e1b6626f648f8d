/*
 * A command button 40 units tall, labelled with its name, that runs its action when GUILayout
 * reports a click.
 */
using UnityEngine;

namespace MAssist
{
    public class MCommandItem
    {
        public string name;
        public System.Action action;

        public void OnGUI()
        {
            if (GUILayout.Button(name, GUILayout.Height(40.0f)))
            {
                action();
            }
        }
    }
}
