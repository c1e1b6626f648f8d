/*
 * Checks which command rows run after clicks, drags, added rows and a jump to the end, on a
 * 200-unit stub screen. Each test clears the shared list and adds rows whose actions record their
 * own index in _ran.
 */
using MAssist;
using UnityEngine;
using Xunit;
using static UnityEngine.EventType;

public class Tests
{
    System.Collections.Generic.List<int> _ran = new();
    System.Action _onGUI;

    void Add(int count)
    {
        for (int i = 0; i < count; i++)
        {
            // The index is taken before the add, so each action records its own row.
            var row = Debug.commandItemList.Count;
            Debug.commandItemList.Add(new MCommandItem { action = () => _ran.Add(row) });
        }
    }

    void Frame(EventType type, float y = 0)
    {
        Event.current = new Event { type = type, mousePosition = new Vector2 { y = y }, delta = new Vector2 { y = y } };
        _onGUI();
    }

    void Start(int count)
    {
        Screen.height = 200;
        Debug.commandItemList.Clear();
        Add(count);
        _onGUI = new MAssistBehaviour().OnGUI;
        // This first Repaint stores the view height before any click.
        Frame(Repaint);
    }

    [Fact]
    public void ClickRunsRowsInViewAndLaterAdded()
    {
        Start(5);
        Frame(MouseDown, 45);
        Add(2);
        // Row 5 is the one extra row drawn.
        Frame(MouseDown, 210);
        Frame(MouseDown, 250);
        Assert.Equal(new[] { 1, 5 }, _ran);
    }

    [Fact]
    public void DragScrollsAndStopsAtTopAndBottom()
    {
        Start(10);
        foreach (var drag in new[] { 50f, -100, -500 })
        {
            Frame(MouseDrag, drag);
            Frame(MouseDown, 10);
        }
        // A drag of 50 at the top stays at offset 0, so the press at 10 hits row 0. The -500 drag
        // must stop at the bottom for row 5 to be hit.
        Assert.Equal(new[] { 0, 2, 5 }, _ran);
    }

    [Theory]
    [InlineData(10, 190, 9)]
    [InlineData(3, 10, 0)]
    public void GotoEndOfScrollShowsLastRows(int count, float y, int row)
    {
        Start(count);
        // With 3 rows of 40 the content fits in the view, so going to the end leaves row 0 at the
        // top.
        var view = new MCommandDataScrollView(40, null, default) { itemList = Debug.commandItemList };
        _onGUI = view.OnGUI;
        Frame(Repaint);
        view.GotoEndOfScroll();
        Frame(MouseDown, y);
        Assert.Equal(new[] { row }, _ran);
    }

    [Fact]
    public void RotateYTurnsOneDegreeASecond()
    {
        var rotate = new RotateY();
        Time.deltaTime = 2;
        rotate.Update();
        Assert.Equal(2f, rotate.transform.rotation.eulerAngles.y);
    }
}
