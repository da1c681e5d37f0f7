// Stand-in for Unity: only what SaveSystem calls; PlayerPrefs saves to PlayerPrefs.txt.
namespace UnityEngine
{
    /// <summary>
    /// Equality here compares each component exactly, unlike Unity's Vector3, whose == also counts
    /// vectors less than about 1e-5 apart as equal.
    /// </summary>
    public record struct Vector3(float x, float y, float z);

    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject(string name)
    {
        public string name = name;
        public Transform transform = new();
    }

    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";
        static readonly Dictionary<string, double> values = File.Exists(path)
            ? File.ReadLines(path).Select(line => line.Split('\t')).ToDictionary(pair => pair[0], pair => double.Parse(pair[1]))
            : new();

        public static void SetFloat(string key, float value) => values[key] = value;
        public static float GetFloat(string key, float defaultValue) => (float)values.GetValueOrDefault(key, defaultValue);
        public static void SetInt(string key, int value) => values[key] = value;
        public static int GetInt(string key) => (int)values.GetValueOrDefault(key);
        public static void Save() => File.WriteAllLines(path, values.Select(pair => $"{pair.Key}\t{pair.Value}"));
    }
}
