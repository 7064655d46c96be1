// Stand-ins for TABS, BepInEx and HarmonyX, which no registry serves here: called members only.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class ManualLogSource
    {
        public void LogInfo(string message) => Console.WriteLine(message);
        public void LogError(string message) => Console.Error.WriteLine(message);
    }

    public abstract class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();

        // Unity calls Awake as soon as BepInEx adds the plugin to the game.
        protected BaseUnityPlugin() =>
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}

namespace Landfall.TABS
{
    public class CharacterItem
    {
        public string unitBase;
        public List<string> unitBases = new List<string>();

        public bool UnitbaseAllowed() => unitBases.Contains(unitBase);
    }
}
