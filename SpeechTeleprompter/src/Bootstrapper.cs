using System.IO;
using Speech_Teleprompter;

namespace App.Startup
{
    internal static class Bootstrapper
    {
        /// <summary>
        /// Creates the cache folder (the transcoding items copy there) and the agent folder (Play
        /// copies the script there) of the running MainForm; nothing else creates them.
        /// </summary>
        internal static void Warmup()
        {
            Directory.CreateDirectory(MainForm.mymainform.CommonDirectory_Cache);
            Directory.CreateDirectory(MainForm.mymainform.CommonDirectory_Agent);
        }
    }
}
