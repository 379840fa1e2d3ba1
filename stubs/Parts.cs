// Stand-in for Unity's built-in components and assets that src/ touches: renderers, sprites, camera,
// animation, audio, 2D colliders and the UI Text and Slider. They hold state; nothing is drawn or played.
using System.Collections.Generic;
using StandIn;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Sprite : Object { }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Player.Objects)
                    if (go.tag == "MainCamera" && go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
                return null;
            }
        }
    }

    public class Animation : Behaviour
    {
        internal string playing;
        public void Play() { playing = "default"; }
        public void Play(string clip) { playing = clip; }
        public void Stop() { playing = null; }
    }

    public class Animator : Behaviour
    {
        internal string state;
        public void Play(string stateName) { state = stateName; }
    }

    public class AudioSource : Behaviour
    {
        internal bool isPlaying;
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Collider2D : Behaviour { }

    public class Collision2D
    {
        public GameObject gameObject { get; internal set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour { public string text = ""; }

    public class Slider : Behaviour
    {
        public float maxValue = 1;
        float current;
        /// <summary>
        /// The lower bound is always 0 here, where Unity clamps to a settable minValue.
        /// </summary>
        public float value { get { return current; } set { current = System.Math.Clamp(value, 0, maxValue); } }
    }
}
