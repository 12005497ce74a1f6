// Stand-in for the game: the method it calls when the local player starts an expedition.
using System.Runtime.CompilerServices;

public class WardenObjectiveManager
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void OnLocalPlayerStartExpedition()
    {
    }
}
