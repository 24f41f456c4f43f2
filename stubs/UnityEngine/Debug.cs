// Stand-in for the Unity engine's UnityEngine.Debug, which lives in a host program these machines
// lack. It holds only what the library calls, and writes to standard error in place of the
// Unity console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
