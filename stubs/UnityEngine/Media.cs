// Stand-in for the Unity engine (not Unity's code): Animator and legacy Animation that keep the
// state the scripts set and read back, audio sources, particles, renderers, and a camera that
// renders blank pixels into a texture that encodes to a real PNG.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public partial class Object
    {
        /// <summary>
        /// Only a GameObject is affected, and only by being deactivated at once; components and
        /// other objects are left as they are, whereas Unity removes the object, at the end of the
        /// frame for Destroy.
        /// </summary>
        public static void Destroy(Object o) { if (o is GameObject g) g.SetActive(false); }
        public static void DestroyImmediate(Object o) => Destroy(o);
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public float normalizedTime { get; internal set; }
    }

    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }

    public class Animator : Behaviour
    {
        public AnimatorCullingMode cullingMode;
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly List<(string state, float time, string function)> events = new List<(string, float, string)>();
        string state = "";
        float normalized;
        public float speed = 1;
        /// <summary>The state last played, for the host and tests.</summary>
        public string CurrentState => state;

        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.TryGetValue(name, out var v) ? v : 0;
        public void Play(string stateName) => Play(stateName, 0, 0);
        public void Play(string stateName, int layer) => Play(stateName, layer, 0);
        public void Play(string stateName, int layer, float normalizedTime)
        {
            state = stateName;
            normalized = normalizedTime;
        }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) => new AnimatorStateInfo { state = state, normalizedTime = normalized };
        /// <summary>
        /// Always false, since states switch at once in this stub, unlike Unity, which reports true
        /// while a transition blends.
        /// </summary>
        public bool IsInTransition(int layer) => false;

        /// <summary>Scene data: an animation event of a state's clip, sent to the object's scripts when the clip passes it.</summary>
        public void AddEvent(string stateName, float normalizedTime, string function) => events.Add((stateName, normalizedTime, function));

        // Each state's clip lasts one second at speed 1; the float "Speed" multiplies, as the clips use it.
        internal void Tick(float dt)
        {
            if (!enabled || state == "") return;
            float before = normalized;
            normalized += dt * speed * (floats.TryGetValue("Speed", out var s) ? s : 1);
            foreach (var e in events.Where(e => e.state == state && before < e.time && normalized >= e.time).ToList())
                Engine.SendToObject(gameObject, e.function, null);
        }
    }

    public class AnimationState
    {
        public string name;
        public float speed = 1;
        public float time;
        public float length = 1;
        public bool enabled;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        readonly List<string> queued = new List<string>();
        string playing;
        float playStart;
        public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState { name = name };

        // Run, Idle and Walk loop; other clips play once (one second at speed 1), then the queue goes on.
        static bool Loops(string clip) => clip.Contains("Run") || clip.Contains("Idle") || clip.Contains("Walk");
        void Advance()
        {
            while (playing != null && !Loops(playing) && Time.time - playStart >= this[playing].length / Math.Max(0.01f, Math.Abs(this[playing].speed)))
            {
                playStart += this[playing].length / Math.Max(0.01f, Math.Abs(this[playing].speed));
                playing = queued.Count > 0 ? queued[0] : null;
                if (queued.Count > 0) queued.RemoveAt(0);
            }
        }
        /// <summary>The clip playing now, for the host and tests.</summary>
        public string Playing { get { Advance(); return playing; } }
        public bool isPlaying => Playing != null;
        /// <summary>
        /// Starts nothing and only reports whether a clip is playing, whereas Unity's Play() starts
        /// the default clip.
        /// </summary>
        public bool Play() => Playing != null;
        /// <summary>
        /// Any name is accepted and true is returned, whereas Unity returns false when there is no
        /// such clip.
        /// </summary>
        public bool Play(string clip) { playing = clip; playStart = Time.time; queued.Clear(); _ = this[clip]; return true; }
        /// <summary>
        /// Switches at once with no blend, and the fade length is ignored.
        /// </summary>
        public void CrossFade(string clip) => Play(clip);
        public void CrossFade(string clip, float fadeLength) => Play(clip);
        public AnimationState PlayQueued(string clip)
        {
            if (Playing == null) Play(clip); else queued.Add(clip);
            return this[clip];
        }
        public AnimationState CrossFadeQueued(string clip) => PlayQueued(clip);
        public AnimationState CrossFadeQueued(string clip, float fadeLength) => PlayQueued(clip);
        public bool IsPlaying(string clip) => Playing == clip;
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop, since no sound plays and no clip ends, unlike Unity.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public static class AudioListener
    {
        public static float volume = 1;
        public static bool pause;
    }

    public class ParticleSystem : Component
    {
        public float playbackSpeed = 1;
        public bool isPlaying { get; private set; }
        public void Play(bool withChildren = true) { isPlaying = true; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }
    public class MeshRenderer : Renderer { }

    public enum TextureFormat { RGB24, RGBA32, ARGB32 }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active;
        internal byte[] pixels;
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; pixels = new byte[width * height * 3]; }
    }

    public class Texture2D : Texture
    {
        byte[] rgb;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGB24, false) { }
        /// <summary>
        /// format and mipChain are ignored, so pixels are always 8-bit RGB and alpha is never
        /// stored or encoded, unlike RGBA32 in Unity.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width; this.height = height; rgb = new byte[width * height * 3];
        }
        public void ReadPixels(Rect source, int destX, int destY)
        {
            var src = RenderTexture.active;
            if (src == null) return;
            for (int y = 0; y < (int)source.height && y + destY < height && y < src.height; y++)
                Array.Copy(src.pixels, y * src.width * 3, rgb, ((y + destY) * width + destX) * 3, Math.Min(src.width, width - destX) * 3);
        }

        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--) { raw.WriteByte(0); raw.Write(rgb, y * width * 3, width * 3); }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var ihdr = new byte[13];
            BigEndian(ihdr, 0, (uint)width); BigEndian(ihdr, 4, (uint)height);
            ihdr[8] = 8; ihdr[9] = 2;
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void BigEndian(byte[] b, int at, uint v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            BigEndian(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8); s.Write(data, 0, data.Length);
            uint crc = 0xffffffff;
            foreach (byte b in head.Skip(4).Concat(data))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xedb88320 ^ (crc >> 1) : crc >> 1;
            }
            var c = new byte[4];
            BigEndian(c, 0, ~crc);
            s.Write(c, 0, 4);
        }
    }

    public class Camera : Behaviour
    {
        public RenderTexture targetTexture;
        public float nearClipPlane = 0.3f;
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
        // Nothing is drawn: the target keeps its blank pixels.
        public void Render() { }
    }
}
