// Stand-in for the parts of the Unity engine that these scripts call: Unity is the host and can't run here.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Hashtable values = new Hashtable();

        public static void SetString(string key, string value) { values[key] = value; }
        public static string GetString(string key, string defaultValue) { return values[key] as string ?? defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static int GetInt(string key, int defaultValue) { return values[key] is int value ? value : defaultValue; }
        /// <summary>
        /// Save does nothing in this stub, and values live only in memory; Unity writes them to
        /// disk.
        /// </summary>
        public static void Save() { }
    }

    public static class Application { public static int targetFrameRate; }

    public static class Time { public static float deltaTime; }

    public class WaitForSeconds
    {
        public float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour
    {
        bool started;
        IEnumerator routine;
        float waited;

        /// <summary>
        /// This stub keeps one coroutine and replaces any earlier one; Unity runs several at once.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            this.routine = routine;
            waited = 0;
            routine.MoveNext();
        }

        // One frame of the engine's loop.
        public void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            waited += deltaTime;
            if (!started)
            {
                started = true;
                Call("Start");
            }
            Call("Update");
            if (waited >= ((WaitForSeconds)routine.Current).seconds)
            {
                waited = 0;
                routine.MoveNext();
            }
        }

        void Call(string name) { GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null); }
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}
