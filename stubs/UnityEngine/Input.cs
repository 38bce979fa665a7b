// Stand-in for the engine's input, camera and physics: the host sets Input before a frame;
// Camera.main is a fixed orthographic view; Physics.Raycast tests the BoxColliders of active
// objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { None, B, F, L, P, R, T, X, Y, Z, Escape }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly bool[] buttons = new bool[3], buttonsDown = new bool[3], buttonsUp = new bool[3];
        static Vector3 mouseDelta;
        static Touch[] touches = new Touch[0];

        public static Vector3 mousePosition { get; private set; }
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int i) => touches[i];
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool GetKeyUp(KeyCode k) => up.Contains(k);
        public static bool GetMouseButton(int b) => buttons[b];
        public static bool GetMouseButtonDown(int b) => buttonsDown[b];
        public static bool GetMouseButtonUp(int b) => buttonsUp[b];
        /// <summary>
        /// Only these two names give a value here: the raw pixel movement since the last frame,
        /// with no sensitivity scaling. Any other axis gives 0, where Unity reads the axes set up
        /// for the project.
        /// </summary>
        public static float GetAxis(string axis) => axis == "Mouse X" ? mouseDelta.x : axis == "Mouse Y" ? mouseDelta.y : 0f;

        // The host's side: what the player does before the next frame.
        public static void SetKey(KeyCode k, bool pressed)
        {
            if (pressed && held.Add(k)) down.Add(k);
            if (!pressed && held.Remove(k)) up.Add(k);
        }

        public static void SetMouse(Vector3 position, int button, bool pressed)
        {
            mouseDelta += position - mousePosition;
            mousePosition = position;
            if (button < 0 || buttons[button] == pressed) return;
            buttons[button] = pressed;
            (pressed ? buttonsDown : buttonsUp)[button] = true;
        }

        public static void SetTouches(params Touch[] t) => touches = t;

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
            Array.Clear(buttonsDown);
            Array.Clear(buttonsUp);
            mouseDelta = Vector3.zero;
            touches = touches.Where(t => t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled)
                .Select(t => { t.phase = TouchPhase.Stationary; t.deltaPosition = new Vector2(0, 0); return t; }).ToArray();
        }
    }

    /// <summary>Orthographic, at (0, 0, -10) looking along +z, 800x600 pixels, 100 pixels a unit.</summary>
    public class Camera : Behaviour
    {
        public const int Width = 800, Height = 600;
        const float PixelsPerUnit = 100f;

        public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();

        /// <summary>
        /// The camera's transform is ignored here, unlike Unity: pixel (500, 300) always gives a
        /// ray from (1, 0, -10) along +z.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 p) =>
            new Ray(new Vector3((p.x - Width / 2) / PixelsPerUnit, (p.y - Height / 2) / PixelsPerUnit, -10f), Vector3.forward);

        public Vector3 WorldToScreenPoint(Vector3 w) =>
            new Vector3(w.x * PixelsPerUnit + Width / 2, w.y * PixelsPerUnit + Height / 2, w.z + 10f);
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Transform transform;
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit) => Raycast(ray, out hit, Mathf.Infinity);

        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            hit = default;
            float best = maxDistance;
            foreach (var o in Engine.objects.Where(o => !o.destroyed && o.activeInHierarchy))
                foreach (var box in o.components.OfType<BoxCollider>())
                {
                    var t = box.transform;
                    Vector3 local = t.InverseTransformPoint(ray.origin) - box.center;
                    Vector3 dir = t.InverseTransformPoint(ray.origin + ray.direction) - t.InverseTransformPoint(ray.origin);
                    // A box that the ray starts inside is hit at distance 0 here, where Unity does
                    // not report it.
                    if (Slab(local, dir, box.size / 2, out float d) && d < best)
                    {
                        best = d;
                        hit = new RaycastHit { point = ray.origin + ray.direction * d, distance = d, transform = t };
                    }
                }
            return hit.transform != null;
        }

        // Ray against an axis-aligned box of half size h around the origin; d is the ray parameter.
        static bool Slab(Vector3 o, Vector3 dir, Vector3 h, out float d)
        {
            float near = 0f, far = float.PositiveInfinity;
            float[] os = { o.x, o.y, o.z }, ds = { dir.x, dir.y, dir.z }, hs = { h.x, h.y, h.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-9f)
                {
                    if (Math.Abs(os[i]) > hs[i]) { d = 0; return false; }
                    continue;
                }
                float a = (-hs[i] - os[i]) / ds[i], b = (hs[i] - os[i]) / ds[i];
                near = Math.Max(near, Math.Min(a, b));
                far = Math.Min(far, Math.Max(a, b));
            }
            d = near;
            return near <= far;
        }
    }
}
