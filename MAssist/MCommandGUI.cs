/*
 * Draws the command items from Debug.commandItemList in a scroll view of 40-unit rows with box
 * style and gray color, with each OnGUI call passed on to that view.
 */
using UnityEngine;

namespace MAssist
{
    public class MCommandGUI
    {
        MCommandDataScrollView _scrollView;

        public MCommandGUI(bool isEditorMode)
        {
            _scrollView = new MCommandDataScrollView(itemHeight: 40.0f,
                                                     style: MAssistSkinManager.Box,
                                                     color: MAssistSkinManager.grayColor);

            // The view draws whatever this list holds.
            _scrollView.itemList = Debug.commandItemList;
        }

        public void OnGUI()
        {
            _scrollView.OnGUI();
        }
    }
}
