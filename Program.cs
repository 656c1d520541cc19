/*
 * Runs two behaviours through four simulated frames, setting clock and mouse state before each
 * Update, then stepping due coroutines and printing crate colour and texture.
 */
using UnityEngine;

var crate = new CratesCollision { components = [new Renderer()] };
var screen = new GUITexture();
var button = new ButtonDownTextureChange { components = [screen], idleTexture = new("idle"), activeTexture = new("active") };
button.Call("OnEnable");
crate.Call("Start");
foreach (var time in new[] { 0.25f, 2.5f, 3f, 6f })
{
    CratesCollision.show |= time is 0.25f or 6f;
    Time.time = time;
    Input.held = time < 1;
    crate.Call("Update");
    button.Call("Update");
    // Unexpired waits stay unstepped; others advance once, dropped when done.
    MonoBehaviour.coroutines.RemoveAll(coroutine => !((coroutine.Current as WaitForSeconds)?.end > time) && !coroutine.MoveNext());
    Console.WriteLine($"{time} {crate.rend.material.color.rgb} {screen.texture.name}");
}
