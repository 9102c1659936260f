// A stand-in for the Unity engine, not the engine: only the members that the scripts in src/ call,
// plus what the host's part sets (time, keys) and reads (quit, each transform's pose). No renderer,
// no scene loading.
using System;
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine {
    public class Transform {
        public Vector3 position = Vector3.Zero;
        public Quaternion rotation = Quaternion.Identity;

        /// <summary>
        /// Degrees about the object's own axes, z then x then y, composed onto its rotation.
        /// </summary>
        public void Rotate(float x, float y, float z) {
            const float radians = MathF.PI / 180;
            rotation = Quaternion.Normalize(rotation * Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians));
        }

        /// <summary>
        /// Moves along the object's own, rotated axes.
        /// </summary>
        public void Translate(float x, float y, float z) {
            position += Vector3.Transform(new Vector3(x, y, z), rotation);
        }
    }

    public class MonoBehaviour {
        public Transform transform = new Transform();
    }

    public class Camera {
        public bool enabled = true;
    }

    public class GameObject {
        public string name;
        public Transform transform = new Transform();
        public Camera camera = new Camera();

        public GameObject(string name) {
            this.name = name;
        }
    }

    /// <summary>
    /// The host sets these each frame.
    /// </summary>
    public static class Time {
        public static float time;
        public static float deltaTime;
        public static float smoothDeltaTime;
        public static float timeSinceLevelLoad;
    }

    /// <summary>
    /// The host fills these with the engine's key names: held while a key is down, down in the frame
    /// it is pressed.
    /// </summary>
    public static class Input {
        public static HashSet<string> heldKeys = new HashSet<string>();
        public static HashSet<string> downKeys = new HashSet<string>();

        public static bool GetKey(string name) => heldKeys.Contains(name);

        public static bool GetKeyDown(string name) => downKeys.Contains(name);
    }

    public static class Application {
        public static bool quitCalled;

        public static void Quit() {
            quitCalled = true;
        }
    }
}
