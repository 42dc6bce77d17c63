// Stand-in for Unity's Debug, Application and Random, and for the UnityEngine.UI namespace: only the
// members that src/ calls. There is no console, browser or store app here, so both write to standard output.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        // Min inclusive, max exclusive, like Unity's integer overload.
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }
}

namespace UnityEngine.UI
{
}
