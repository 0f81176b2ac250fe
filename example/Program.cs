// The start: it does the Unity engine's part, as README.md tells.
using System.Reflection;
using UnityEngine;

var all = GameObject.all;
void Make(string name, float x, params object[] components)
{
    var g = new GameObject(name);
    g.transform.position.x = x;
    // Each script gets its object before it runs, since MonoBehaviour.transform and GetComponent
    // read through gameObject.
    foreach (var m in components.OfType<MonoBehaviour>()) m.gameObject = g;
    g.components.AddRange(components);
}
// Unity calls the scripts' private methods, on active objects only.
void Call(string method, GameObject g, params object[] arguments)
{
    foreach (var m in g.components.OfType<MonoBehaviour>())
        if (g.active) m.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(m, arguments);
}
Make("player", 0, new Rigidbody2D(), new Game1_Player1());
Make("key", 3);
Make("monster", -10, new Rigidbody2D(), new Game1_Monster1());
var frame = 0;
// Each argument is keys and a frame count, such as d+w:50 to hold d and w for 50 frames; the held
// set is replaced, not merged.
foreach (var argument in args)
{
    var parts = argument.Split(':');
    Input.held = parts[0].Split('+').ToHashSet();
    for (var n = int.Parse(parts[1]); n > 0; n--, frame++)
    {
        // Each frame runs FixedUpdate, then motion, then contacts, then Update, so Update sees
        // this frame's positions and hits.
        all.ForEach(g => Call("FixedUpdate", g));
        foreach (var g in all)
            foreach (var body in g.components.OfType<Rigidbody2D>())
            {
                // A 0.02 time step: a velocity of 5 moves an object 0.1 per frame.
                g.transform.position.x += body.velocity.x * 0.02f;
                g.transform.position.y += body.velocity.y * 0.02f;
            }
        foreach (var a in all)
            foreach (var b in all)
            {
                var d = a.transform.position - b.transform.position;
                // Objects closer than 1 on both axes touch, and each side of a touching pair is
                // told on every frame the overlap lasts.
                if (a != b && b.active && Math.Abs(d.x) < 1 && Math.Abs(d.y) < 1)
                    Call("OnCollisionEnter2D", a, new Collision2D { gameObject = b });
            }
        all.ForEach(g => Call("Update", g));
    }
    var p = all.Select(g => g.name + (g.active ? $" ({g.transform.position.x:F2}, {g.transform.position.y:F2})" : " gone"));
    Console.WriteLine($"frame {frame}: " + string.Join(", ", p));
}
