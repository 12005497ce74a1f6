/*
 * Runs after the local player starts an expedition. It finds the first loaded material whose name
 * contains BlobSurface, assigns it as the shared material of the renderers under the floor object
 * found by name, then logs a fixed line eight times at error level.
 */
using HarmonyLib;
using System;
using System.Linq;
using UnityEngine;
using UnhollowerRuntimeLib;
using UnhollowerBaseLib;

namespace SchizoMode
{
    [HarmonyPatch]
    internal class Patch_WardenObjectiveManager
    {
        [HarmonyPostfix]
        [HarmonyPatch(typeof(WardenObjectiveManager), nameof(WardenObjectiveManager.OnLocalPlayerStartExpedition))]
        public static void OnLocalPlayerStartExpedition()
        {
            Material mat = null;
            // FindObjectsOfTypeAll returns Il2Cpp objects, so each is cast to Material; it also
            // includes assets that are not in the scene.
            foreach (Material material in UnityEngine.Object.FindObjectsOfTypeAll(Il2CppType.From(typeof(Material))).Select(x => x.Cast<Material>()))
            {
                if (material.name.Contains("BlobSurface"))
                {
                    mat = material;
                    break;
                }
            }

            // If no name matched, mat is still null here, and each renderer gets a null material.
            Renderer[] renderers = GameObject.Find("World (LG_Floor)").GetComponentsInChildren<Renderer>();
            foreach (Renderer renderer in renderers)
            {
                // Assigning sharedMaterial sets the renderer's material without creating a
                // per-renderer copy.
                renderer.sharedMaterial = mat;
            }

            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
            GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger.Error("THE VOICES");
        }
    }
}
