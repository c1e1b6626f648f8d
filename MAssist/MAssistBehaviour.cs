using UnityEngine;

namespace MAssist
{
    public class MAssistBehaviour : MonoBehaviour
    {
        MCommandGUI _commandGUI;

        public void OnGUI()
        {
            // Styles are read only in OnGUI.
            (_commandGUI ??= new MCommandGUI(isEditorMode: false)).OnGUI();
        }
    }
}
