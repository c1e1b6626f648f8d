/*
 * Runs the assistant against the stub Unity on a 200-unit screen. It adds nine commands that print
 * their names, sends a repaint, two presses and a drag through OnGUI and RotateY.Update, then
 * prints the rotation.
 */
#:project ..
using MAssist;
using UnityEngine;
using static UnityEngine.EventType;

Screen.height = 200;
Time.deltaTime = 1;
for (int i = 0; i < 9; i++)
{
    var name = "command " + i;
    Debug.commandItemList.Add(new MCommandItem { name = name, action = () => Console.WriteLine("ran " + name) });
}
var assist = new MAssistBehaviour();
var rotate = new RotateY();
foreach (var (type, y) in new[] { (Repaint, 0f), (MouseDown, 50), (MouseDrag, -99), (MouseDown, 170) })
{
    Event.current = new Event { type = type, mousePosition = new Vector2 { y = y }, delta = new Vector2 { y = y } };
    assist.OnGUI();
    rotate.Update();
}
Console.WriteLine("RotateY y: " + rotate.transform.rotation.eulerAngles.y);
