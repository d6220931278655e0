/*
 * Enables ScavDeathMetalPipe once for all tests, then checks that a scavenger dying twice plays
 * MetalPipe once, at its main body chunk, while other creatures and chunkless scavengers stay
 * silent.
 */
using RainWorldAssetSwaps;
using Xunit;

public class ScavDeathMetalPipeTests
{
    static ScavDeathMetalPipeTests()
    {
        new ScavDeathMetalPipe().OnEnable();
    }

    [Fact]
    public void ScavengerFirstDeathPlaysMetalPipeOnce()
    {
        var scavenger = new Scavenger { room = new() };
        scavenger.Die();
        scavenger.Die();
        Assert.Equal((Sounds.GetSound("MetalPipe"), scavenger.mainBodyChunk), Assert.Single(scavenger.room.playedSounds));
    }

    [Fact]
    public void OthersDieSilently()
    {
        var creature = new Creature { room = new() };
        creature.Die();
        Assert.True(creature.dead);
        Assert.Empty(creature.room.playedSounds);
        // A scavenger with a null room must die without throwing.
        new Scavenger().Die();
        var chunkless = new Scavenger { room = new(), mainBodyChunk = null };
        chunkless.Die();
        Assert.Empty(chunkless.room.playedSounds);
    }
}
