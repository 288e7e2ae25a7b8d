// Stand-in for the Unity engine (not the engine): a small plain-C# replacement written only for
// what the SDK calls, so the SDK can be built and run off-device.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor,
        WindowsEditor,
        LinuxEditor,
        IPhonePlayer,
        Android
    }

    public static class Application
    {
        // Off-device we are always the editor.
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.LinuxEditor; }
        }

        // The Assets folder beside the running program, without a trailing slash.
        public static string dataPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Assets"); }
        }

        public static string persistentDataPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "PersistentData"); }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
