// Stand-in for Rain World, BepInEx, Unity and MonoMod's hooks: only what the plugin calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }

    public class BepInPlugin(string guid, string name, string version) : Attribute
    {
    }
}

namespace Menu
{
    public class Menu
    {
    }
}

namespace On
{
    public class Creature
    {
        public delegate void orig_Die(global::Creature self);
        public delegate void hook_Die(orig_Die orig, global::Creature self);
        /// <summary>
        /// This is a static field that holds just one hook, unlike MonoMod's generated event, which
        /// chains every hook added to it.
        /// </summary>
        public static hook_Die Die;
    }
}

public class SoundID(string value, bool register)
{
    public override string ToString() => value;
}

public class BodyChunk
{
}

public class Room
{
    public List<(SoundID sound, BodyChunk chunk)> playedSounds = [];

    public void PlaySound(SoundID sound, BodyChunk chunk)
    {
        playedSounds.Add((sound, chunk));
    }
}

public class Creature
{
    public bool dead;
    public Room room;
    public BodyChunk mainBodyChunk = new();

    public void Die()
    {
        (On.Creature.Die ?? ((orig, self) => orig(self)))(self => self.dead = true, this);
    }
}

public class Scavenger : Creature
{
}
