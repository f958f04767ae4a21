/*
 * Checks the input and trigger rules of the scene scripts by running the engine frame by frame
 * through SceneTest. Begin runs frame 0, Press spends one 0.1 s frame with a key down, and At runs
 * empty frames up to an absolute time. Trigger messages are sent between frames.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class RuleTests : SceneTest
{
    [Theory, MemberData(nameof(Doors))]
    public void DoorIgnoresEOutsideItsTriggerAndForThreeSecondsAfterAPress(Type type)
    {
        var door = Script(type);
        Wire(door, "EndCube");
        Begin();

        Press("e");
        door.gameObject.SendMessage("OnTriggerEnter", Collider("Untagged"));
        Press("e");
        Assert.Empty(door.audio.played);
        Assert.Empty(GUI.labels);
        door.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
        Press("e");
        // The accepted press lands at 0.3 s. At(3) runs to 3.0 s, so the press at 3.1 s falls
        // inside the three-second lockout and plays nothing. The press after At(3.3f) lands at 3.4
        // s and plays again.
        At(3);
        Press("e");
        Assert.Equal("OpenDoor", Played(door));
        At(3.3f);
        Press("e");
        Assert.Equal("OpenDoor OpenDoor", Played(door));
        door.gameObject.SendMessage("OnTriggerExit", Collider("Player"));
        At(7);
        Press("e");
        Assert.Equal("OpenDoor OpenDoor", Played(door));
    }

    [Theory, MemberData(nameof(Switches))]
    public void EachEPressTogglesTheSwitchOnceAndEAfterLeavingDoesNothing(Type type)
    {
        var lightSwitch = Script(type);
        var wired = Wire(lightSwitch, AllLights + " GUIEncounter");
        // Only the Light fields that the switch type declares are checked. If it declares none,
        // lights is empty, and Shown and Gone both hold trivially.
        var lights = string.Join(" ", wired.Keys.Where(name => name.StartsWith("Light")));
        Begin();

        lightSwitch.gameObject.SendMessage("OnTriggerEnter");
        Press("e");
        At(1);
        Assert.True(Shown(wired, lights));
        Press("e");
        Assert.True(Gone(wired, lights));
        lightSwitch.gameObject.SendMessage("OnTriggerExit");
        Press("e");
        Assert.True(Gone(wired, lights));
        Assert.Equal("ClickSound ClickSound", Played(lightSwitch));
    }

    [Fact]
    public void BatteryKeepsWhileTheLightIsOffAndLight1GoesAtZero()
    {
        var flashlight = Script<FPCLIGHT>();
        flashlight.gameObject.AddComponent<Light>();
        var wired = Wire(flashlight, "Battery1per HelpPanel");
        // Wire sets only GameObject and AudioClip fields, so a GUIText field has to be assigned by
        // hand.
        flashlight.Batteryper = Obj("Batteryper").AddComponent<GUIText>();
        Begin();

        Press("f");
        At(30);
        Assert.Equal(77, flashlight.BatteryAmount);
        Press("f");
        // The battery is set to 1 at 30.1 s. Light1 must still be lit at 33.9 s and gone by 34.1
        // s.
        flashlight.BatteryAmount = 1;
        At(33.9f);
        Assert.True(Shown(wired, "Light1"));
        At(34.1f);
        Assert.Equal(0, flashlight.BatteryAmount);
        Assert.True(Gone(wired, "Light1"));
    }

    [Fact]
    public void TimerStartedNegativeStaysFrozen()
    {
        var timer = Script<Timer>();
        timer.TimerText = Obj("TimerText").AddComponent<GUIText>();
        timer.myTimer = -1;
        Begin();

        At(2);
        Assert.Equal("-1 Sec survived", timer.TimerText.text);
    }

    [Fact]
    public void DeathAndCloseSoundIgnoreOtherColliders()
    {
        var death = Script<Deatrh>();
        var d = Wire(death);
        var sound = Script<Sound>();
        Wire(sound);
        // Wire gave SelfObject a new object named after the field. Pointing it at the script's own
        // object makes the activeSelf check below watch the Sound object.
        sound.SelfObject = sound.gameObject;
        var close = Script<CloseSound>();
        Wire(close);
        Begin();

        foreach (var script in new MonoBehaviour[] { death, sound, close })
            script.gameObject.SendMessage("OnTriggerEnter", Collider("Untagged"));
        At(2);
        Assert.Equal(0, Application.loadedLevel);
        Assert.True(Shown(d, "Playa") && sound.gameObject.activeSelf);
        Assert.Empty(sound.audio.played);
        Assert.Empty(close.audio.played);
    }

    [Fact]
    public void CryingStopsWhenFallingObjectsTriggerDestroysIt()
    {
        var crying = Script<Crying>();
        Wire(crying);
        var falling = Script<FallingObjectsTrigger>();
        Wire(falling);
        // Entering the trigger at 43 s should cut the cries off, so four clips are all that may
        // have played by 215 s.
        falling.Crying = crying.gameObject;
        Begin();

        At(43);
        falling.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
        At(215);
        Assert.Equal("Baby Woman Baby Woman", Played(crying));
    }
}
