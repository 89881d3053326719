// Stand-in for the Unity engine, which no registry serves: only what src/SaveManager.cs uses.
// PlayerPrefs keeps int values by key in memory, read from a plain text file ("key=value" lines)
// on first use, and again when the file's name changes, and written back by Save(). The file is
// named by the environment variable PLAYERPREFS_FILE, else playerprefs.txt in the working directory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
    }

    public static class PlayerPrefs
    {
        private static string file;
        private static Dictionary<string, int> values;

        private static Dictionary<string, int> Values
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
                if (path != file)
                {
                    file = path;
                    values = new Dictionary<string, int>();
                    if (File.Exists(path))
                    {
                        foreach (string line in File.ReadAllLines(path))
                        {
                            int eq = line.LastIndexOf('=');
                            values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
                        }
                    }
                }
                return values;
            }
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void Save()
        {
            Dictionary<string, int> saved = Values;
            File.WriteAllLines(file, saved.Select(kv => kv.Key + "=" + kv.Value));
        }
    }
}

namespace UnityEngine.UI
{
}

namespace UnityEngine.SceneManagement
{
}
