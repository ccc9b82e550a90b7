using System;
using UnityEngine;

internal static class Extras
{
    private static bool _initialized;

    public static On.RainWorld.hook_OnModsInit WrapInit(Action<RainWorld> loadResources)
    {
        return (orig, self) =>
        {
            // The original runs first, so resources load only after the game's own mod init.
            orig(self);
            try
            {
                if (!_initialized)
                {
                    // The flag is set before loading, so a load that throws is never retried on a
                    // later OnModsInit call.
                    _initialized = true;
                    loadResources(self);
                }
            }
            catch (Exception e)
            {
                // The exception is logged instead of rethrown, so a failed load doesn't abort the
                // rest of mod initialisation.
                Debug.LogException(e);
            }
        };
    }
}

namespace SquidHand
{
    // Three-argument BepInPlugin attribute, including a version number.
    [BepInEx.BepInPlugin(MOD_ID, "Hold Squidcada With One Hand", "1.0.0")]

    // Inherit from the base type for all BepInEx plugins.
    public class Plugin : BepInEx.BaseUnityPlugin
    {
        // Use an ID/namespace for the project.
        private const string MOD_ID = "Dalteno.SquidHand";

        public void OnEnable()
        {
            On.RainWorld.OnModsInit += Extras.WrapInit(LoadResources);
            On.RainWorld.OnModsInit += RainWorld_OnModsInit;
            On.Player.Grabability += Player_Grabability;
        }

        // Let Squidcada be held with one hand while it is not charging and not refusing this player
        private Player.ObjectGrabability Player_Grabability(On.Player.orig_Grabability orig, Player self, PhysicalObject obj)
        {
            if (obj is Cicada squidcada && (!squidcada.Charging && (squidcada.cantPickUpCounter == 0 || squidcada.cantPickUpPlayer != self)))
            {
                return Player.ObjectGrabability.OneHand;
            }
            // Other objects, or a charging or refusing Squidcada, keep the game's usual
            // grabability.
            return orig(self, obj);
        }

        // Load any resources, such as sprites or sounds
        private void LoadResources(RainWorld rainWorld)
        {
        }

        // Implements On.RainWorld.OnModsInit.
        public void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            orig(self);
        }
    }
}
