/*
 * Checks the plugin through the in-memory stubs. The static constructor loads it once. One test
 * then checks the Harmony patch and the load log, and the other fires an expedition start, which
 * must swap the materials under the floor object and log errors.
 */
using System;
using System.IO;
using System.Linq;
using HarmonyLib;
using UnityEngine;
using Xunit;

namespace SchizoMode.Tests
{
    public class PluginTests
    {
        private const string Source = "GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHead";
        private static readonly StringWriter s_LoadLog = new StringWriter();

        // The mod loader loads the plugin once; PatchAll twice would add the postfix twice.
        static PluginTests()
        {
            Console.SetOut(s_LoadLog);
            new EntryPoint().Load();
        }

        [Fact]
        public void LoadPatchesTheExpeditionStartAndSaysSo()
        {
            Patches patches = Harmony.GetPatchInfo(typeof(WardenObjectiveManager).GetMethod(nameof(WardenObjectiveManager.OnLocalPlayerStartExpedition)));

            Assert.Contains(patches.Postfixes, patch => patch.owner == "com.TheVoices.AAAAAAAAAAA");
            // The stub pads the level to seven characters, hence the two spaces after Debug.
            Assert.Contains($"[Debug  :{Source}] Applied all patches!", s_LoadLog.ToString().Split(Environment.NewLine));
        }

        [Fact]
        public void ExpeditionStartPutsTheFirstBlobSurfaceUnderTheFloorAndHearsTheVoices()
        {
            Material rock = new Material { name = "Rock" };
            // This material is created before B, so it comes first in the stub's creation-ordered
            // object list, which makes it the expected one.
            Material blob = new Material { name = "BlobSurface_A" };
            new Material { name = "BlobSurface_B" };
            GameObject world = new GameObject("World (LG_Floor)");
            Renderer floor = world.AddComponent<Renderer>();
            Renderer child = new GameObject("Child", world).AddComponent<Renderer>();
            Renderer elsewhere = new GameObject("Elsewhere").AddComponent<Renderer>();
            elsewhere.sharedMaterial = rock;
            StringWriter log = new StringWriter();
            // The stub's log sources write to whatever Console.Out is at the moment of the call,
            // so swapping it here captures only this test's output.
            Console.SetOut(log);

            WardenObjectiveManager.OnLocalPlayerStartExpedition();

            Assert.Same(blob, floor.sharedMaterial);
            Assert.Same(blob, child.sharedMaterial);
            Assert.Same(rock, elsewhere.sharedMaterial);
            Assert.Equal(8, log.ToString().Split(Environment.NewLine).Count(line => line == $"[Error  :{Source}] THE VOICES"));
        }
    }
}
