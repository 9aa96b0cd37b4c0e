/*
 * Drives each movement script frame by frame through the Unity stubs: the side keys give a
 * horizontal velocity of 10, and the up key jumps only while a Ground contact is held; exiting
 * must raise Application.quitting.
 */
using System;
using UnityEngine;
using Xunit;

public class Tests
{
    [Theory]
    [InlineData(typeof(PlrMovementScript), KeyCode.A, KeyCode.D, KeyCode.Space)]
    [InlineData(typeof(PlrMovementScript2), KeyCode.LeftArrow, KeyCode.RightArrow, KeyCode.UpArrow)]
    public void PlayerMovesAndJumpsOnlyFromTheGround(Type script, KeyCode left, KeyCode right, KeyCode up)
    {
        dynamic player = Activator.CreateInstance(script);
        player.bump = new AudioSource();
        player.jump = new AudioSource();
        var ground = new Collision2D { gameObject = new GameObject("Ground") };
        var other = new Collision2D { gameObject = new GameObject("Player") };
        string Frame(KeyCode key)
        {
            // A fresh body each frame shows only the force added in that frame, such as (-10, 0)
            // for the left key.
            player.rb = new Rigidbody2D();
            Input.keysDown = new() { key };
            player.SendMessage("Update");
            return $"{player.rb.velocity} {player.OnGround} {player.bump.timesPlayed} {player.jump.timesPlayed}";
        }
        Assert.Equal("(-10, 0) False 0 0", Frame(left));
        Assert.Equal("(10, 0) False 0 0", Frame(right));
        player.OnCollisionEnter2D(other);
        // Touching a non-Ground object raises the bump count but gives no jump.
        Assert.Equal("(0, 0) False 1 0", Frame(up));
        player.OnCollisionEnter2D(ground);
        Assert.Equal("(0, 10) True 2 1", Frame(up));
        player.OnCollisionExit2D(other);
        // Leaving the other object keeps OnGround true, so only leaving Ground, checked next,
        // stops the jumps.
        Assert.Equal("(0, 10) True 2 2", Frame(up));
        player.OnCollisionExit2D(ground);
        Assert.Equal("(0, 0) False 2 2", Frame(up));
    }

    [Fact]
    public void ExitQuitsTheGame()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        new ExitScript().exit();
        Assert.True(quit);
    }
}
