using UnityEngine;
using System.Collections.Generic;

namespace MAssist
{
    public class MCommandDataScrollView : MDragableScrollView
    {
        public List<MCommandItem> itemList = new List<MCommandItem>();

        public MCommandDataScrollView(float itemHeight, GUIStyle style, Color color) : base(itemHeight, style, color)
        {
        }

        public override void GotoEndOfScroll()
        {
            // Setting this past the maximum leaves the final limit to SetScrollViewPosition.
            _logScrollViewPosition.y = itemHeight * itemList.Count;
        }

        protected override void SetScrollViewPosition()
        {
            var positionY = Mathf.Max(0, itemList.Count * itemHeight - _scrollViewHeight);

            // The y offset never passes the end of the content, nor the top when the content fits in the view.
            if (_logScrollViewPosition.y > positionY)
            {
                _logScrollViewPosition.y = positionY;
            }
        }

        protected override void OnGUIScrollViewInside()
        {
            // Rows above the first visible one are skipped. With itemHeight 40 and scroll y 130,
            // startIndex is 3 and a 120-high spacer stands in for them.
            int startIndex = Mathf.FloorToInt(_logScrollViewPosition.y / itemHeight);
            if (startIndex > 0)
            {
                GUILayout.Label(string.Empty, GUILayout.Height(itemHeight * startIndex));
            }

            // One extra row covers a partly visible row at the top and at the bottom. With view
            // height 200 and itemHeight 40 it draws 6 rows.
            int drawItemsCount = Mathf.CeilToInt(_scrollViewHeight / itemHeight) + 1;
            int untilLastCount = 0;
            // Near the end, fewer rows remain than fit in view, so the count is clipped and no
            // trailing spacer is needed.
            if (drawItemsCount > itemList.Count - startIndex)
            {
                drawItemsCount = itemList.Count - startIndex;
            }
            else
            {
                untilLastCount = itemList.Count - startIndex - drawItemsCount;
            }

            try
            {
                for (int i = startIndex; i < startIndex + drawItemsCount; i++)
                {
                    itemList[i].OnGUI();
                }
            }
            catch (System.ArgumentException) { }

            if (untilLastCount > 0)
            {
                GUILayout.Label(string.Empty, GUILayout.Height(itemHeight * untilLastCount));
            }
        }
    }
}
