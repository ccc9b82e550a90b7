// Stand-in for Rain World, BepInEx, Unity and the On hooks.
using System;
using G = Player.ObjectGrabability;
using W = RainWorld;
using P = Player;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogException(Exception e) => Console.Error.WriteLine(e);
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin
    {
    }
}

public class RainWorld
{
    public void OnModsInit() => On.RainWorld.Chain(this);
}

public class PhysicalObject
{
}

public class Cicada : PhysicalObject
{
    public bool Charging;
    public int cantPickUpCounter;
    public Player cantPickUpPlayer;
}

public class Player
{
    public enum ObjectGrabability { OneHand, TwoHands }

    public ObjectGrabability Grabability(PhysicalObject obj) => On.Player.Chain(this, obj);
}

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(W self);
        public delegate void hook_OnModsInit(orig_OnModsInit orig, W self);

        internal static orig_OnModsInit Chain = self => { };

        public static event hook_OnModsInit OnModsInit
        {
            add
            {
                var orig = Chain;
                Chain = self => value(orig, self);
            }
            // Removing a hook does nothing in this stub, unlike the MonoMod On events, which
            // unhook it.
            remove
            {
            }
        }
    }

    public static class Player
    {
        public delegate G orig_Grabability(P self, PhysicalObject obj);
        public delegate G hook_Grabability(orig_Grabability orig, P self, PhysicalObject obj);

        /// <summary>
        /// This stub gives two hands for any Cicada and one hand otherwise, far simpler than the
        /// game's own method.
        /// </summary>
        internal static orig_Grabability Chain = (self, obj) => obj is Cicada ? G.TwoHands : G.OneHand;

        public static event hook_Grabability Grabability
        {
            add
            {
                var orig = Chain;
                Chain = (self, obj) => value(orig, self, obj);
            }
            remove
            {
            }
        }
    }
}
