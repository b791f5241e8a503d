// Stand-in for the Unity engine's Debug: LogException writes the exception to standard error.
using System;

namespace UnityEngine;

public static class Debug
{
    public static void LogException(Exception exception)
    {
        Console.Error.WriteLine(exception);
    }
}
