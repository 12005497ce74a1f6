using System;
using SchizoMode;
using UnityEngine;

namespace SchizoModeExample
{
    internal static class Program
    {
        private static void Main()
        {
            new Material { name = "Rock" };
            new Material { name = "BlobSurface_Infested" };
            GameObject world = new GameObject("World (LG_Floor)");
            Renderer floor = world.AddComponent<Renderer>();
            Renderer wall = new GameObject("Wall", world).AddComponent<Renderer>();

            new EntryPoint().Load();
            WardenObjectiveManager.OnLocalPlayerStartExpedition();

            // Both renderers start with no material, so this line throws unless the expedition
            // start assigned one.
            Console.WriteLine($"floor: {floor.sharedMaterial.name}");
            Console.WriteLine($"wall: {wall.sharedMaterial.name}");
        }
    }
}
