/*
 * On plugin load, applies a Harmony prefix that makes CharacterItem.UnitbaseAllowed always report
 * true, so clothing is never filtered by unit base.
 */
using BepInEx;
using HarmonyLib;
using Landfall.TABS;

namespace NoClothingFilter
{
    /// <summary>
    /// No Clothing Filter —— 解除 TABS 服装槽位的「unit base 过滤」。
    ///
    /// 本插件做了什么：
    ///   把 CharacterItem.UnitbaseAllowed() 改为「恒放行」（恒返回 true），
    ///   服装不再按 unit base 过滤。
    /// </summary>
    [BepInPlugin("prilavel.tabs.noclothingfilter", "No Clothing Filter", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        void Awake()
        {
            try
            {
                var harmony = new Harmony("prilavel.tabs.noclothingfilter");
                // Patches only the ClothingPatch class; any exception here or in the Harmony
                // constructor is caught and logged below instead of escaping Awake.
                harmony.PatchAll(typeof(ClothingPatch));
                Logger.LogInfo("No Clothing Filter 已启用（服装不再按 unit base 过滤）");
            }
            catch (System.Exception e)
            {
                Logger.LogError("No Clothing Filter 失败: " + e);
            }
        }
    }

    [HarmonyPatch(typeof(CharacterItem), "UnitbaseAllowed")]
    internal static class ClothingPatch
    {
        /// <summary>
        /// Harmony binds __result to the patched method's return value.
        /// </summary>
        static bool Prefix(ref bool __result)
        {
            __result = true;
            // Returning false skips the original method, so callers receive the forced true.
            return false;
        }
    }
}
