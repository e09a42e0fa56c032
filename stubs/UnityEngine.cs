// Stands in for Unity's UnityEngine: only the members the game's script and its start use.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class TextAsset
    {
        public string text { get; }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }

    public static class Debug
    {
        /// <summary>
        /// This stub prints to standard output, where Unity writes to its own log.
        /// </summary>
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        //Like Unity's, the upper bound is left out.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
    }
}

// Stands in for Unity's UI: the script imports it and uses nothing from it.
namespace UnityEngine.UI
{
}
