// Stand-in for Unity's WWW: the game's server can't be had, so the folder that the setting WWW_ROOT
// names stands in for it, and the file at the URL's path below it is the answer. A missing file gives
// empty text, as a failed download does.
using System;
using System.IO;

namespace UnityEngine
{
    public class WWW
    {
        public string text { get; }

        public WWW(string url)
        {
            var path = Path.Combine(Environment.GetEnvironmentVariable("WWW_ROOT") ?? "", new Uri(url).AbsolutePath.TrimStart('/'));
            text = File.Exists(path) ? File.ReadAllText(path) : "";
        }
    }
}
