// Stand-in for BepInEx, the host that loads the plugin, which cannot be had here: the plugin base
// class and the attributes it reads. The example program does the host's loading.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInProcess : Attribute
    {
        public BepInProcess(string ProcessName)
        {
            this.ProcessName = ProcessName;
        }

        public string ProcessName { get; }
    }
}

namespace BepInEx.Logging
{
    // The plugin imports this namespace; a namespace from another assembly exists only through a
    // type in it, and this is the host's log source.
    public class ManualLogSource
    {
    }
}
