/*
 * Checks that named directions and axis vectors become Physics2D.gravity scaled by force, that
 * other vectors and negative force throw, and that None or zero force leaves a body outside
 * gravity.
 */
using System;
using Assets.Scripts.Gravity;
using UnityEngine;
using Xunit;

// One class: the gravity is one shared static, so these run one at a time.
public class GravityEngineTests
{
    /// <summary>
    /// All tests share the single instance, so each sets gravity itself before asserting.
    /// </summary>
    private GravityEngine engine = GravityEngine.Instance;

    [Theory]
    [InlineData(WorldGravityDirection.Up, 0, 2)]
    [InlineData(WorldGravityDirection.Down, 0, -2)]
    [InlineData(WorldGravityDirection.Left, -2, 0)]
    [InlineData(WorldGravityDirection.Right, 2, 0)]
    public void NamedDirectionGivesAxisTimesForce(WorldGravityDirection direction, float x, float y)
    {
        engine.SetWorldGravity(direction, 2);
        Assert.Equal(new Vector2(x, y), Physics2D.gravity);
    }

    [Fact]
    public void AxisVectorGivesDirectionTimesForceAndOthersAreRefused()
    {
        engine.SetWorldGravity(Vector2.right, 3);
        Assert.Equal(new Vector2(3, 0), Physics2D.gravity);
        // Vector (0, -2) is refused even though it points along an axis.
        Assert.Throws<Exception>(() => engine.SetWorldGravity(new Vector2(0, -2), 1));
        Assert.Throws<Exception>(() => engine.SetWorldGravity(Vector2.up, -1));
        // Refused calls leave the earlier gravity of (3, 0) in place.
        Assert.Equal(new Vector2(3, 0), Physics2D.gravity);
    }

    [Fact]
    public void GravityDirectionCarriesStrength()
    {
        engine.SetWorldGravity(WorldGravityDirection.Down);
        // With no force given, the strength 9.81 appears in the returned direction.
        Assert.Equal(new Vector2(0, -9.81f), engine.GetGravityDirection(new Rigidbody2D()));
    }

    [Fact]
    public void InGravityUntilNoneOrZeroForce()
    {
        var body = new Rigidbody2D();
        engine.SetWorldGravity(WorldGravityDirection.Up, 1);
        Assert.True(engine.IsInGravity(body));
        engine.SetWorldGravity(WorldGravityDirection.None, 5);
        Assert.False(engine.IsInGravity(body));
        // An axis vector with zero force also counts as no gravity.
        engine.SetWorldGravity(Vector2.left, 0);
        Assert.False(engine.IsInGravity(body));
    }
}
