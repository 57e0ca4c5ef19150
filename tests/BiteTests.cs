/*
 * Each case invokes the enabled mod's Violence hook with a delegate that records the damage the
 * original method receives, and expects zero only when one tame lizard bites another.
 */
#:package xunit.v3@3.2.2
#:project ../src/PoliteLizards/PoliteLizards.csproj
using Xunit;

public class Bites
{
    static Bites()
    {
        new PoliteLizards.PoliteLizards().OnEnable();
    }

    [Theory]
    [InlineData(true, true, Creature.DamageType.Bite, 0f)]
    [InlineData(false, true, Creature.DamageType.Bite, 0.5f)]
    [InlineData(true, false, Creature.DamageType.Bite, 0.5f)]
    [InlineData(true, true, Creature.DamageType.Blunt, 0.5f)]
    public void DamageReachingTheGame(bool tameBitten, bool tameBiter, Creature.DamageType type, float expected)
    {
        // This stays -1 if the hook never calls the original, so that case fails.
        float reached = -1;
        On.Lizard.Violence((_, _, _, _, _, _, damage, _) => reached = damage, Tame(tameBitten), new BodyChunk { owner = Tame(tameBiter) }, null, null, null, type, 0.5f, 0f);
        Assert.Equal(expected, reached);
    }

    /// <summary>
    /// A lizard counts as tame here when its friend tracker holds a friend.
    /// </summary>
    static Lizard Tame(bool tame) => new Lizard { AI = { friendTracker = { friend = tame ? new Creature() : null } } };
}
