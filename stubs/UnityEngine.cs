// A stand-in for the Unity engine.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class HideInInspector : System.Attribute { }
    public class WaitForSeconds(float seconds) { public float seconds = seconds; }
    public class Time { public static float timeScale = 1f, fixedDeltaTime = 0.02f; }
    public class Debug { public static void Log(object message) { System.Console.WriteLine(message); } }
    public class Application { public static bool quit; public static void Quit() { quit = true; } }

    public class GameObject
    {
        public bool activeInHierarchy = true;
        public GameObject gameObject => this;
        public void SetActive(bool value) { activeInHierarchy = value; }
    }

    public class MonoBehaviour
    {
        static List<IEnumerator> routines = new();

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                routines.Add(routine);
            }
        }

        public static void Frame(float seconds)
        {
            // Unlike Unity, which also accepts null and other yield values, this stub casts every
            // yielded value to WaitForSeconds and counts it down in scaled time.
            routines.RemoveAll(routine => (((WaitForSeconds)routine.Current).seconds -= seconds * Time.timeScale) <= 0 && !routine.MoveNext());
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public class SceneManager { public static string loaded; public static void LoadScene(string sceneName) { loaded = sceneName; } }
}

namespace UnityEngine.UI { }
