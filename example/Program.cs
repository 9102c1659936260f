// Does the engine's part for the demo and no more: builds the objects in code, calls each component's
// Start once and its Update every frame of 1/60 s, presses the keys given as SECONDS:KEY, and, in place
// of a renderer, prints a line whenever the enabled camera changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using UnityEngine;

var names = new[] { "camera1", "camera2", "camera3", "camera5", "camera6", "camera7", "camera8", "camera9",
    "camera10", "camera15", "camera16" };
var scripts = new MonoBehaviour[] { new cam_mov1(), new cam_mov2(), new cam_mov3(), new cam_mov4_flat(),
    new cam_mov4_up(), new cam_mov_slowly_up(), new rot_cam_move_down(), new rot_cam_still(),
    new rot_cam_still2(), new rot_cam_still3(), new rot_cam_still_lookin() };
var switcher = new camera_switch();
var cameras = new List<GameObject>();
for (int i = 0; i < names.Length; i++) {
    var camera = new GameObject(names[i]);
    scripts[i].transform = camera.transform;
    typeof(camera_switch).GetField(names[i]).SetValue(switcher, camera);
    cameras.Add(camera);
}
var bigSpike = new GameObject("big spike");
var spike = new GameObject("spike");
var components = new List<MonoBehaviour>(scripts) { switcher,
    new rot_spike1 { transform = bigSpike.transform }, new hideBigSpike { transform = bigSpike.transform },
    new rot_spike_fast { transform = spike.transform } };

var presses = args.Select(arg => arg.Split(':', 2)).Select(part => (second: float.Parse(part[0]), key: part[1])).ToList();

// Looks each component's method up by name once, as the engine does, and calls them in order.
Action Calls(string method) {
    Action all = null;
    foreach (var component in components) {
        var found = component.GetType().GetMethod(method);
        if (found != null) all += found.CreateDelegate<Action>(component);
    }
    return all;
}

Time.deltaTime = Time.smoothDeltaTime = 1f / 60;
Calls("Start")();
var update = Calls("Update");
GameObject shown = null;
for (int frame = 0; !Application.quitCalled; frame++) {
    Time.time = Time.timeSinceLevelLoad = frame / 60f;
    Input.heldKeys.Clear();
    Input.downKeys.Clear();
    foreach (var press in presses.Where(press => press.second <= Time.time).ToList()) {
        presses.Remove(press);
        Input.heldKeys.Add(press.key);
        Input.downKeys.Add(press.key);
    }
    update();
    var enabled = cameras.Single(camera => camera.camera.enabled);
    if (enabled != shown) {
        shown = enabled;
        var looks = Vector3.Transform(Vector3.UnitZ, shown.transform.rotation);
        Console.WriteLine($"{Time.time,7:F2} s  {shown.name,-8} at {shown.transform.position:F2} looking {looks:F4}");
    }
}
string Show(Quaternion rotation) => $"<{rotation.X:F4}, {rotation.Y:F4}, {rotation.Z:F4}, {rotation.W:F4}>";
Console.WriteLine($"{Time.time,7:F2} s  quit; big spike rotation {Show(bigSpike.transform.rotation)}, spike rotation {Show(spike.transform.rotation)}");
