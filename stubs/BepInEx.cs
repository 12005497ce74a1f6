// Stand-in for the BepInEx IL2CPP mod loader: the plugin attribute, the plugin base class and log sources that write to standard output.
using System;
using System.Collections.Generic;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private readonly string m_SourceName;

        public ManualLogSource(string sourceName)
        {
            m_SourceName = sourceName;
        }

        public void LogMessage(object data) => Log("Message", data);
        public void LogDebug(object data) => Log("Debug", data);
        public void LogError(object data) => Log("Error", data);

        private void Log(string level, object data) => Console.WriteLine($"[{level,-7}:{m_SourceName}] {data}");
    }

    public static class Logger
    {
        public static ICollection<ManualLogSource> Sources { get; } = new List<ManualLogSource>();
    }
}
