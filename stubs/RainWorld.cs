// Stand-in for Rain World, Unity, BepInEx and MonoMod's On. hooks: only what PoliteLizards calls.
using System;
using UnityEngine;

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

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string name)
        {
            return new ManualLogSource();
        }
    }

    public class ManualLogSource
    {
        public void LogDebug(object data)
        {
            Console.WriteLine(data);
        }
    }
}

namespace UnityEngine
{
    public struct Vector2
    {
    }
}

namespace On
{
    public static class Lizard
    {
        public delegate void orig_Violence(global::Lizard self, BodyChunk source, Vector2? directionAndMomentum, BodyChunk hitChunk, PhysicalObject.Appendage.Pos onAppendagePos, Creature.DamageType type, float damage, float stunBonus);

        /// <summary>
        /// A plain static field that callers invoke directly, unlike MonoMod's generated hook,
        /// which is an event that runs when the game calls Lizard.Violence.
        /// </summary>
        public static Action<orig_Violence, global::Lizard, BodyChunk, Vector2?, BodyChunk, PhysicalObject.Appendage.Pos, Creature.DamageType, float, float> Violence;
    }
}

public class PhysicalObject
{
    public class Appendage
    {
        public class Pos
        {
        }
    }
}

public class BodyChunk
{
    public PhysicalObject owner;
}

public class Creature : PhysicalObject
{
    public enum DamageType
    {
        Blunt,
        Bite
    }
}

public class Lizard : Creature
{
    public LizardAI AI = new LizardAI();
}

public class LizardAI
{
    public FriendTracker friendTracker = new FriendTracker();
}

public class FriendTracker
{
    public Creature friend;
}
