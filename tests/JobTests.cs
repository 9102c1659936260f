using System;
using System.Linq;
using System.Numerics;
using UnityEngine;
using Xunit;

// The scripts share the engine's static Time, Input and Application, so every test stays in this one
// class, where xunit runs them one after another.
public class JobTests {
    const float frame = 1f / 60;

    public JobTests() {
        Time.time = Time.timeSinceLevelLoad = 0;
        Time.deltaTime = Time.smoothDeltaTime = frame;
        Input.heldKeys.Clear();
        Input.downKeys.Clear();
        Application.quitCalled = false;
    }

    static void RunSeconds(MonoBehaviour script, int seconds) {
        Action update = (Action)Delegate.CreateDelegate(typeof(Action), script, "Update");
        for (int i = 0; i < seconds * 60; i++) update();
    }

    static void AssertNear(Vector3 expected, Vector3 actual) =>
        Assert.True(Vector3.Distance(expected, actual) < 0.1f, $"expected {expected}, got {actual}");

    [Fact]
    public void MotionScriptsMoveAndTurnAtPerSecondRates() {
        var drift = new cam_mov3();
        RunSeconds(drift, 10);
        AssertNear(new Vector3(17, -30, 0), drift.transform.position);
        Assert.Equal(Quaternion.Identity, drift.transform.rotation);

        // 5 degrees a second about Y: a quarter turn in 18 s, so forward looks along +X.
        var spike = new rot_spike1();
        RunSeconds(spike, 18);
        AssertNear(Vector3.UnitX, Vector3.Transform(Vector3.UnitZ, spike.transform.rotation));
        Assert.Equal(Vector3.Zero, spike.transform.position);

        // 1.5 degrees a second of yaw turns the local drift (3 right, 1 down) a quarter turn in 60 s:
        // the right-hand drift sweeps an arc of radius 3 / w instead of a straight line.
        var curve = new cam_mov2();
        RunSeconds(curve, 60);
        float radius = 3 / (1.5f * MathF.PI / 180);
        AssertNear(new Vector3(radius, -60, -radius), curve.transform.position);
    }

    static (camera_switch, GameObject[]) StartSwitch() {
        var switcher = new camera_switch();
        var cameras = new[] { "camera1", "camera2", "camera3", "camera5", "camera6", "camera7", "camera8",
            "camera9", "camera10", "camera15", "camera16" }.Select(name => new GameObject(name)).ToArray();
        foreach (var camera in cameras) typeof(camera_switch).GetField(camera.name).SetValue(switcher, camera);
        switcher.Start();
        return (switcher, cameras);
    }

    static string Shown(GameObject[] cameras) => cameras.Single(camera => camera.camera.enabled).name;

    static string UpdateAt(camera_switch switcher, GameObject[] cameras, float time) {
        Time.time = time;
        switcher.Update();
        return Shown(cameras);
    }

    [Fact]
    public void TimedSequenceCountsEachDeadlineFromItsSwitchAndLoops() {
        var (switcher, cameras) = StartSwitch();
        Assert.Equal("camera1", Shown(cameras));
        Assert.Equal("camera1", UpdateAt(switcher, cameras, 21.9f));
        Assert.Equal("camera2", UpdateAt(switcher, cameras, 22.5f));
        Assert.Equal("camera2", UpdateAt(switcher, cameras, 30.2f));
        Assert.Equal("camera3", UpdateAt(switcher, cameras, 30.6f));
        // Every slot lasts at most 35 s, so one update every 40 s moves on one slot: slots 4 to 21.
        float time = 30.6f;
        for (int slot = 4; slot <= 21; slot++) UpdateAt(switcher, cameras, time += 40);
        Assert.Equal("camera16", Shown(cameras));
        Assert.Equal("camera1", UpdateAt(switcher, cameras, time += 40));
        Assert.False(Application.quitCalled);
    }

    [Fact]
    public void KeyJumpsToItsSlotAndKeepsThePendingDeadline() {
        var (switcher, cameras) = StartSwitch();
        Input.heldKeys.Add("0");
        Input.downKeys.Add("0");
        Assert.Equal("camera7", UpdateAt(switcher, cameras, 5));
        Input.heldKeys.Clear();
        Input.downKeys.Clear();
        Assert.Equal("camera7", UpdateAt(switcher, cameras, 21.9f));
        Assert.Equal("camera6", UpdateAt(switcher, cameras, 22.5f));
    }

    [Fact]
    public void QuitsOnEscapeOrAfter268Seconds() {
        var (switcher, _) = StartSwitch();
        Input.heldKeys.Add("escape");
        switcher.Update();
        Assert.True(Application.quitCalled);

        Input.heldKeys.Clear();
        Application.quitCalled = false;
        Time.timeSinceLevelLoad = 268;
        switcher.Update();
        Assert.False(Application.quitCalled);
        Time.timeSinceLevelLoad = 268.1f;
        switcher.Update();
        Assert.True(Application.quitCalled);
    }
}
