/*
 * Checks the timed scripts by stepping the engine in 0.1 s frames and asserting state on both
 * sides of each deadline. One tenth before a deadline, an object is still hidden or present or the
 * level is unchanged, and at the deadline it has changed.
 */
using UnityEngine;
using Xunit;

public class TimelineTests : SceneTest
{
    [Fact]
    public void IntroShowsItsCaptionsThenLoadsLevelThree()
    {
        var intro = Wire(Script<IntroSequence>(), "GUI1 GUI2");
        Begin();

        // At rounds seconds times 10, so 2.9f reaches exactly 29 frames. That probes one frame
        // before the change at 3.0 s.
        At(2.9f);
        Assert.True(Gone(intro, "GUI1"));
        At(3);
        Assert.True(Shown(intro, "GUI1"));
        At(15);
        Assert.True(((GameObject)intro["GUI1"]).destroyed);
        At(18);
        Assert.True(Shown(intro, "GUI2"));
        At(26);
        Assert.True(((GameObject)intro["GUI2"]).destroyed);
        At(28.9f);
        Assert.Equal(0, Application.loadedLevel);
        At(29);
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void CaptionsAndTimedRemovalsFollowTheirTimes()
    {
        var gameby = Wire(Script<Gameby>(), "GUI1 GUI2");
        Script<ToMainMenu>();
        var gui = Script<DestroyGUI>();
        var fog = Script<FogGo>();
        var animator = Wire(Script<DestroyAnimator>());
        Wire(gui);
        Wire(fog);
        // Every script is created before Begin, so all of them start at game time 0 and share one
        // clock.
        Begin();

        At(2.9f);
        Assert.True(fog.gameObject.activeSelf);
        At(3);
        Assert.True(fog.gameObject.destroyed);
        At(3.6f);
        Assert.True(Shown(animator, "Animator1"));
        At(3.7f);
        Assert.True(Gone(animator, "Animator1"));
        At(5);
        Assert.Equal(1, Application.loadedLevel);
        At(7.9f);
        Assert.True(gui.gameObject.activeSelf);
        At(8);
        Assert.True(gui.gameObject.destroyed);
        At(10);
        Assert.True(Shown(gameby, "GUI1"));
        At(20);
        Assert.True(Gone(gameby, "GUI1"));
        At(25);
        Assert.True(Shown(gameby, "GUI2"));
        At(35);
        Assert.True(Gone(gameby, "GUI2"));
    }
}
