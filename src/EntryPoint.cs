/*
 * Registers a BepInEx plugin whose Load applies every Harmony-attributed patch in this assembly
 * under one Harmony id, then logs the result at debug level.
 */
using BepInEx;
using BepInEx.IL2CPP;
using HarmonyLib;
namespace SchizoMode
{
    [BepInPlugin("com.TheVoices.AAAAAAAAAAA", "GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHead", "1.0.0")]
    public class EntryPoint : BasePlugin
    {
        private Harmony m_Harmony;
        public override void Load()
        {
            m_Harmony = new Harmony("com.TheVoices.AAAAAAAAAAA");
            m_Harmony.PatchAll();

            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Verbose("Applied all patches!");
        }
    }
}
