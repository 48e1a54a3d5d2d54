// Stand-in for the BepInEx mod loader, which no package registry here serves. It holds only what
// src/plugin.cs uses: the plugin attributes, and a BaseUnityPlugin with a console logger and the
// location of the plugin's dll.
using System;
using System.Reflection;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }

    public abstract class BaseUnityPlugin
    {
        protected BaseUnityPlugin()
        {
            Logger = new LogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
            Info = new PluginInfo(GetType().Assembly.Location);
        }

        public LogSource Logger { get; }

        public PluginInfo Info { get; }
    }

    public class LogSource
    {
        private readonly string sourceName;

        public LogSource(string sourceName)
        {
            this.sourceName = sourceName;
        }

        public void LogInfo(object data)
        {
            Console.WriteLine($"[Info   :{sourceName}] {data}");
        }
    }

    public class PluginInfo
    {
        public PluginInfo(string location)
        {
            Location = location;
        }

        /// <summary>The full path of the plugin's loaded dll.</summary>
        public string Location { get; }
    }
}
