// Stand-in for the Android bridge (a device; not Unity's code). Java objects keep the values set
// on them, and an activity started with an intent is recorded and reported to the host.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>Every intent started, as "action type extras".</summary>
        public static readonly List<string> StartedActivities = new List<string>();
        public string ClassName { get; }
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args)
        {
            ClassName = className;
            if (args.Length > 0) values["value"] = args[0];
        }

        public void Call(string methodName, params object[] args) => Call<object>(methodName, args);

        /// <summary>
        /// Nothing reaches Java in this stub: setters and putExtra are stored, startActivity is
        /// recorded, and the object itself or default is returned, unlike Unity, which invokes the
        /// Java method.
        /// </summary>
        public T Call<T>(string methodName, params object[] args)
        {
            if (methodName == "startActivity" && args.Length > 0 && args[0] is AndroidJavaObject intent)
            {
                string line = string.Join(" ", intent.values.Select(kv => kv.Key + "=" + kv.Value));
                StartedActivities.Add(line);
                Engine.Outside("share intent: " + line);
            }
            else if (methodName.StartsWith("set") && args.Length > 0) values[methodName.Substring(3).ToLowerInvariant()] = args[0];
            else if (methodName == "putExtra" && args.Length > 1) values[args[0].ToString()] = args[1];
            return this is T self ? self : default;
        }

        public T GetStatic<T>(string fieldName)
        {
            // This stub makes up the static field's value instead of reading it from Java as Unity
            // does.
            object v = typeof(T) == typeof(string) ? ClassName + "." + fieldName : (object)new AndroidJavaObject(fieldName);
            return (T)v;
        }

        public T CallStatic<T>(string methodName, params object[] args) =>
            (T)(object)new AndroidJavaObject(ClassName, args);

        public override string ToString() => values.TryGetValue("value", out var v) ? v.ToString() : ClassName;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
