// Stand-in for the Unity engine: only what the scripts call.
using System.Collections;

namespace UnityEngine
{
    public class RequireComponent(Type type) : Attribute;

    public class AddComponentMenu(string menuName) : Attribute;

    public class SerializeField : Attribute;

    public enum Color
    {
        green, red, yellow
    }

    public static class Time
    {
        public static float timeScale = 1f, deltaTime, fixedDeltaTime = 0.02f;
    }

    public class WaitForSeconds(float seconds)
    {
        public readonly float seconds = seconds;
    }

    public class MonoBehaviour
    {
        private static readonly List<MonoBehaviour> made = new();
        private IEnumerator routine;
        private float wait;

        public MonoBehaviour()
        {
            made.Add(this);
        }

        public T GetComponent<T>()
        {
            // Returns the newest T among every MonoBehaviour ever made and throws if none exists,
            // unlike Unity, which returns null when the component is missing.
            return made.OfType<T>().Last();
        }

        public void StartCoroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        // One frame: Update, FixedUpdate, then the routine once its wait is over.
        public void Frame(float seconds)
        {
            dynamic script = this;
            Time.deltaTime = seconds * Time.timeScale;
            script.Update();
            script.FixedUpdate();
            wait -= Time.deltaTime;
            if (wait <= 0f)
            {
                routine.MoveNext();
                wait = ((WaitForSeconds)routine.Current).seconds;
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public bool enabled;
        public string text;
        public Color color;
    }
}
