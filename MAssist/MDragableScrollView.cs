/*
 * Base for a scroll view that also scrolls when dragged. OnGUI applies any drag to the offset,
 * lets the subclass adjust it, then draws the subclass's rows inside the view. On Repaint it
 * records the view's drawn height, so subclasses have that height only after a first repaint.
 */
using UnityEngine;

namespace MAssist
{
    public abstract class MDragableScrollView
    {
        public float itemHeight;
        protected Vector2 _logScrollViewPosition;
        protected float _scrollViewHeight;
        GUIStyle _style;

        public MDragableScrollView(float itemHeight, GUIStyle style, Color color)
        {
            this.itemHeight = itemHeight;
            _style = style;
        }

        public abstract void GotoEndOfScroll();
        protected abstract void SetScrollViewPosition();
        protected abstract void OnGUIScrollViewInside();

        public void OnGUI()
        {
            // A finger's drag is a mouse drag too.
            var current = Event.current;
            if (current.type == EventType.MouseDrag)
            {
                // A drag of 50 at offset 30 gives max(0, -20) = 0, so the view never scrolls past
                // its top.
                _logScrollViewPosition.y = Mathf.Max(0, _logScrollViewPosition.y - current.delta.y);
            }
            SetScrollViewPosition();

            _logScrollViewPosition = GUILayout.BeginScrollView(_logScrollViewPosition, _style);
            OnGUIScrollViewInside();
            GUILayout.EndScrollView();

            if (current.type == EventType.Repaint)
            {
                _scrollViewHeight = GUILayoutUtility.GetLastRect().height;
            }
        }
    }
}
