/*
 * Plays a looping sequence of 21 timed shots, each a camera object paired with a duration. Shots
 * are numbered from 1, and both the timer and the keys go through enableCamera, which switches
 * every camera off and then one on, so only one renders. A key jumps to a shot, and automatic
 * advancing carries on from there. The application quits on Escape or after 268 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class camera_switch : MonoBehaviour {
    public GameObject camera1;
    public GameObject camera2;
    public GameObject camera3;
    public GameObject camera4;
    public GameObject camera5;
    public GameObject camera6;
    public GameObject camera7;
    public GameObject camera8;
    public GameObject camera9;
    public GameObject camera10;
    public GameObject camera11;
    public GameObject camera12;
    public GameObject camera14;
    public GameObject camera15;
    public GameObject camera16;
    /// <summary>
    /// Current shot number, starting at 1; it stays 0 until Start selects shot 1.
    /// </summary>
    int m_cameraNow;
    /// <summary>
    /// Time.time at which the next automatic advance fires; key presses do not change it.
    /// </summary>
    float nextSwitch;
    GameObject[] cameras;
    float[] cameraTimes;

    public camera_switch() {
        // Entry k-1 is how long shot k stays on, so shot 1 lasts 22 s and shot 2 lasts 8 s.
        cameraTimes = new float[] { 22f, 8, 8.5f, 24.5f, 6.1f, 22f,
            20f, 9f, 8f, 5f, 7f, 11f,  8f,   8f,   11,  18,  15, 20, 12, 8, 35 };
    }

    public void Start() {
        // Built in Start because the inspector fields are filled after construction; entries
        // repeat, so the 21 shots reuse fewer cameras.
        cameras = new GameObject[] { camera1, camera2, camera3, camera1,
            camera3, camera5, camera6, camera5, camera6, camera7, camera6,
            camera8, camera9, camera7, camera5, camera10, camera15, camera10,
            camera9, camera10, camera16 };
        disableAllCameras();
        nextSwitch = cameraTimes[0];
        enableCamera(1);
    }

    public void timeBasedCameraChange() {
        if (Time.time > nextSwitch) {
            m_cameraNow++;
            // After shot 21 the sequence wraps back to shot 1.
            if (m_cameraNow > cameras.Length) m_cameraNow = 1;
            enableCamera(m_cameraNow);
            nextSwitch = Time.time + cameraTimes[m_cameraNow - 1];
        }
    }

    public void enableCamera(int a_camera) {
        m_cameraNow = a_camera;
        disableAllCameras();
        // Accepts only 1 to 21; any other value falls outside the array.
        cameras[a_camera-1].camera.enabled = true;
    }

    public void disableAllCameras() {
        for (int i = 0; i < cameras.Length; i++) {
            cameras[i].camera.enabled = false;
        }
    }

    public void Update() {
        timeBasedCameraChange();
        checkKeyboard();

        if (Input.GetKey("escape")) Application.Quit();
        if (Time.timeSinceLevelLoad > 268) Application.Quit();
    }

    public void checkKeyboard() {
        if (Input.GetKeyDown("1")) enableCamera(1);
        if (Input.GetKeyDown("2")) enableCamera(2);
        if (Input.GetKeyDown("3")) enableCamera(3);
        if (Input.GetKeyDown("4")) enableCamera(4);
        if (Input.GetKeyDown("5")) enableCamera(5);
        if (Input.GetKeyDown("6")) enableCamera(6);
        if (Input.GetKeyDown("6")) enableCamera(6);
        if (Input.GetKeyDown("7")) enableCamera(7);
        if (Input.GetKeyDown("8")) enableCamera(8);
        if (Input.GetKeyDown("9")) enableCamera(9);
        if (Input.GetKeyDown("0")) enableCamera(10);
        if (Input.GetKeyDown("q")) enableCamera(11);
        if (Input.GetKeyDown("w")) enableCamera(12);
        if (Input.GetKeyDown("e")) enableCamera(13);
        if (Input.GetKeyDown("r")) enableCamera(14);
        if (Input.GetKeyDown("t")) enableCamera(15);
        if (Input.GetKeyDown("y")) enableCamera(16);
        if (Input.GetKeyDown("u")) enableCamera(17);
        if (Input.GetKeyDown("i")) enableCamera(18);
        if (Input.GetKeyDown("o")) enableCamera(19);
        if (Input.GetKeyDown("p")) enableCamera(20);
        if (Input.GetKeyDown("a")) enableCamera(21);
    }

    public void Main() {
    }
}
