/*
 * Plays the "MetalPipe" sound when a scavenger dies, by hooking Creature.Die. OnEnable registers
 * each sound name into the static dictionary in Sounds before installing the hook, and the hook
 * looks the sound up by name, so registration must come first.
 */
using BepInEx;
using System.Security.Permissions;
using Menu;
using UnityEngine;
using System.Security;
using System.Collections.Generic;

namespace RainWorldAssetSwaps
{
    [BepInPlugin("midetro.scav_death_metal_pipe", "MetalPipeOnScavDeath", "0.0.2")]
    public class ScavDeathMetalPipe : BaseUnityPlugin
    {
        private readonly string[] soundNames = ["MetalPipe"];

        public void OnEnable()
        {
            foreach (var name in soundNames)
            {
                Sounds.Register(name);
            }

            On.Creature.Die += ScavDeathHook;
        }

        public void ScavDeathHook(On.Creature.orig_Die orig, Creature self)
        {
            if (self is not Scavenger)
            {
                orig(self);
                return;
            }

            // Read before orig runs so a Die call on an already dead scavenger plays nothing.
            var hasntDied = self.dead == false;
            orig(self);

            if (hasntDied && self.mainBodyChunk != null && self.room != null)
            {
                self.room.PlaySound(Sounds.GetSound("MetalPipe"), self.mainBodyChunk);
            }
        }
    }

    public class Sounds
    {
        private static Dictionary<string, SoundID> soundDict = new Dictionary<string, SoundID>();

        public static void Register(string name)
        {
            // Assigning through the indexer makes a repeated name replace its earlier SoundID
            // instead of throwing.
            soundDict[name] = new(name, true);
        }

        public static SoundID GetSound(string name)
        {
            // Throws KeyNotFoundException for a name that was never registered.
            return soundDict[name];
        }
    }
}
