/*
 * Enables ScavDeathMetalPipe, then kills each named creature twice and prints the sounds its room
 * recorded.
 */
#:project src
using RainWorldAssetSwaps;

new ScavDeathMetalPipe().OnEnable();
foreach (var name in args)
{
    var creature = name == "Scavenger" ? new Scavenger() : new Creature();
    creature.room = new();
    creature.Die();
    creature.Die();
    Console.WriteLine($"{name}: {string.Join(" ", creature.room.playedSounds.Select(p => p.sound))}");
}
