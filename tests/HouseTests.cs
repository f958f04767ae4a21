using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class HouseTests : SceneTest
{
    [Fact]
    public void CursorIsLockedAndHiddenAtStart()
    {
        Script<LockCurser>();
        Script<CursorHider>();
        Begin();

        Assert.True(Screen.lockCursor);
        Assert.False(Screen.showCursor);
    }

    [Theory, MemberData(nameof(Doors))]
    public void DoorTogglesWithEWhileThePlayerIsInItsTrigger(Type type)
    {
        var door = Script(type);
        var wired = Wire(door, "EndCube");
        Begin();

        door.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
        At(0.1f);
        // GUI.labels is cleared every frame before OnGUI, so Single means exactly one label was
        // drawn in the latest frame; 437 equals 1024/2 − 75, which centres the 150-wide box on the
        // default 1024-wide screen.
        Assert.Equal((new Rect(437, 668, 150, 30), "Press 'E' to toggle Door"), Assert.Single(GUI.labels));
        Press("e");
        Assert.Equal("OpenDoor", Played(door));
        Assert.Equal(type == typeof(ModifiedDoor), wired.ContainsKey("EndCube") && Shown(wired, "EndCube"));
        At(3.5f);
        // forward is localRotation applied to (0, 0, 1); an x near 1 means the door has swung a
        // quarter turn about y, since Euler(0, 90, 0) maps (0, 0, 1) to (1, 0, 0).
        Assert.True(door.transform.forward.x > 0.99f);
        Press("e");
        At(7);
        // After the second press the door faces +z again.
        Assert.True(door.transform.forward.z > 0.99f);
        Assert.Equal("OpenDoor OpenDoor", Played(door));
    }

    [Theory, MemberData(nameof(Switches))]
    public void SwitchShowsItsHintAndTurnsItsLightsOnWithE(Type type)
    {
        var lightSwitch = Script(type);
        var wired = Wire(lightSwitch, AllLights + " GUIEncounter");
        // Only wired names starting with Light count as the lights, which leaves GUIEncounter out.
        var lights = string.Join(" ", wired.Keys.Where(name => name.StartsWith("Light")));
        Begin();

        lightSwitch.gameObject.SendMessage("OnTriggerEnter");
        Assert.True(Shown(wired, "GUIEncounter"));
        Press("e");
        Assert.True(Shown(wired, lights));
        Assert.Equal("ClickSound", Played(lightSwitch));
        lightSwitch.gameObject.SendMessage("OnTriggerExit");
        Assert.True(Gone(wired, "GUIEncounter"));
    }

    [Fact]
    public void FlashlightIsPickedUpWithE()
    {
        var pickup = Script<Flashlight>();
        var wired = Wire(pickup, "FlashLightLight FlashlightHint");
        Begin();

        pickup.gameObject.SendMessage("OnTriggerEnter");
        Assert.True(Shown(wired, "FlashlightHint"));
        Press("e");
        Assert.True(Shown(wired, "FlashLightLight"));
        Assert.True(((GameObject)wired["Model"]).destroyed);
    }

    [Fact]
    public void FlashlightBatteryDrainsWhileLit()
    {
        var flashlight = Script<FPCLIGHT>();
        flashlight.gameObject.AddComponent<Light>();
        var wired = Wire(flashlight, "Battery1per HelpPanel");
        flashlight.Batteryper = Obj("Batteryper").AddComponent<GUIText>();
        Begin();

        // Before any time passes, the first battery icon and the help panel are up and the charge
        // reads 77%.
        Assert.True(Shown(wired, "Battery1per HelpPanel"));
        Assert.Equal("Battery = 77%", flashlight.Batteryper.text);
        // HelpPanel must still show at 9.9 s and be gone at 10 s, so it lasts ten seconds; the
        // charge then falls from 77% to 75% by 14.1 s.
        At(9.9f);
        Assert.True(Shown(wired, "HelpPanel"));
        At(10);
        Assert.True(Gone(wired, "HelpPanel"));
        At(14.1f);
        Assert.Equal("Battery = 75%", flashlight.Batteryper.text);
        Press("f");
        // Pressing f switches the flashlight's Light component off.
        Assert.False(flashlight.light.enabled);
        Assert.Equal("Sound Sound", Played(flashlight));
    }

    [Fact]
    public void LightsFlickerAndTheLivingLightBlinks()
    {
        // Each lamp script gets its own Light through its public FlashingLight field, set by
        // reflection so that one lambda serves both types.
        var lamps = new[] { typeof(LightF), typeof(FlickerLightCopy) }.Select(type =>
        {
            var lamp = Obj(type.Name + " lamp").AddComponent<Light>();
            type.GetField("FlashingLight").SetValue(Script(type), lamp);
            return lamp;
        }).ToList();
        var blinker = Wire(Script<LivingLightBlinker>());
        Begin();

        Assert.True(Gone(blinker, "LivingLight"));
        // LivingLight stays hidden through 3.9 s and appears at 4 s, when the blinker's own object
        // is destroyed.
        At(3.9f);
        Assert.True(Gone(blinker, "LivingLight"));
        At(4);
        Assert.True(Shown(blinker, "LivingLight"));
        Assert.True(((GameObject)blinker["Me"]).destroyed);
        var lit = new int[lamps.Count];
        // Samples each lamp at 1000 tenth-second steps after 4 s; each must be lit 640 to 760
        // times, about 70%, and the band leaves room for Random.value, whose generator is not
        // seeded, so runs differ.
        for (int step = 1; step <= 1000; step++)
        {
            At(4 + step / 10f);
            for (int i = 0; i < lamps.Count; i++)
                if (lamps[i].enabled) lit[i]++;
        }
        Assert.All(lit, count => Assert.InRange(count, 640, 760));
    }

    [Theory]
    [InlineData(typeof(EnableTrigger), "NextTrigger", "Trigger")]
    [InlineData(typeof(Cryingandsofas), "Crying NewSofa1 NewSofa2 NewChair1 NewChair2 NewVase NewTable NextTrig", "Sofa1 Sofa2 Chair1 Chair2 Vase Table Me")]
    [InlineData(typeof(PaintingSwap), "RealPainting NextTrigger", "FakePainting Me")]
    [InlineData(typeof(OpenDoor), "RealDoor Scared", "FakeDoor Me")]
    [InlineData(typeof(ToTrigger), "DoorNew Enemy", "DoorCurrent Me")]
    [InlineData(typeof(WalkingSound), "Animation1 Occurance2Trigger", "Trigger")]
    [InlineData(typeof(KnockSound), "Door", "FakeDoor Trigger")]
    [InlineData(typeof(FallingChairNoLights), "Door", "DoorFake Trigger")]
    [InlineData(typeof(FallingObjectsTrigger), "Screams Fall1 Fall2 Fall3 Fall4 Fall5 Fall6", "Floating1 Floating2 Floating3 Floating4 Floating5 Floating6 Crying Me")]
    [InlineData(typeof(Enemypt2), "RealEnemy", "FakeEnemy Me")]
    [InlineData(typeof(EnemyEncounter2), "Enemy2", "Enemy Me")]
    public void ArmedTriggerSwapsSceneryArmsTheNextAndRemovesItself(Type type, string shown, string gone)
    {
        // The trigger starts inactive, and SendMessage does nothing on an inactive object, so the
        // first entry must change nothing and destroy nothing.
        var trigger = Script(type, active: false);
        var wired = Wire(trigger, shown);
        Begin();

        trigger.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
        Assert.True(Gone(wired, shown));
        Assert.DoesNotContain(wired.Values.OfType<GameObject>(), go => go.destroyed);
        // Once the trigger is active, the same entry swaps the scenery: the shown names appear,
        // the gone names hide, and the trigger destroys its own object.
        trigger.gameObject.SetActive(true);
        trigger.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
        Assert.True(Shown(wired, shown));
        Assert.True(Gone(wired, gone));
        Assert.True(trigger.gameObject.destroyed);
    }

    [Fact]
    public void ScareSequencesPlayAndSwapOnTheirTimelines()
    {
        var boom = Script<Boom>();
        var b = Wire(boom, "Back1 Back2 Back3 Back4 Back5 Back6 NextTrigger");
        var screams = Script<Screams>();
        var s = Wire(screams, "Boom");
        var motion = Script<SetIntoMotion>();
        var m = Wire(motion, "LightFlicker GUI1");
        var sound = Script<SoundDestroy>();
        var d = Wire(sound, "NextTrig");
        var door = Wire(Script<DoorDestroy>(), "Heart FakeDoor Occurance3");
        var kill = Wire(Script<KillEnemy>(), "NextTrigger");
        var crying = Script<Crying>();
        Wire(crying);
        GameObject respawn = Obj("Respawn"), finish = Obj("Finish"), untagged = Obj("Untagged");
        respawn.tag = "Respawn";
        finish.tag = "Finish";
        Begin();

        Assert.Equal("BoomSound", Played(boom));
        Assert.True(Gone(b, "Faller1 Faller2 Faller3 Faller4 Faller5 Faller6"));
        Assert.True(Shown(b, "Back1 Back2 Back3 Back4 Back5 Back6"));
        Assert.Equal("Scream", Played(screams));
        Assert.True(Gone(s, "LightTrigger"));
        Assert.Equal("Banging", Played(sound));
        Assert.True(Gone(d, "Breathing"));
        Assert.True(Shown(door, "Heart") && Shown(kill, "NextTrigger"));
        Assert.Equal("Baby Woman", Played(crying));
        At(0.5f);
        // No clip by 0.5 s and both clips by 0.6 s place SetIntoMotion's sounds between those two
        // times.
        Assert.Empty(motion.audio.played);
        At(0.6f);
        Assert.Equal("Sound1 RunningSound", Played(motion));
        At(2);
        Assert.Equal("Banging Walking", Played(sound));
        Assert.True(Shown(door, "FakeDoor Occurance3") && Gone(door, "Door"));
        // NextTrigger is still hidden at 2.4 s and shown at 2.5 s, when the own objects of Boom
        // and Screams go.
        At(2.4f);
        Assert.True(Gone(b, "NextTrigger"));
        At(2.5f);
        Assert.True(Shown(b, "NextTrigger") && Gone(b, "Me"));
        Assert.True(Shown(s, "Boom LightTrigger") && Gone(s, "Me"));
        At(2.6f);
        // Only active objects tagged Respawn or Finish end up switched off; the untagged one stays
        // active.
        Assert.False(respawn.activeSelf || finish.activeSelf);
        Assert.True(untagged.activeSelf && Shown(m, "LightFlicker"));
        At(3.9f);
        Assert.True(((GameObject)m["LightFlicker"]).destroyed && Shown(m, "GUI1"));
        At(4.5f);
        Assert.True(Shown(d, "NextTrig") && Gone(d, "Me"));
        // KillEnemy's own object still shows at 10.9 s and is gone at 11 s.
        At(10.9f);
        Assert.True(Shown(kill, "Me"));
        At(11);
        Assert.True(Gone(kill, "Me"));
        // Ten clips at 214.9 s and twelve at 215 s mean the sixth Baby and Woman pair, counting
        // the pair played at start, is played exactly at 215 s.
        At(214.9f);
        Assert.Equal(10, crying.audio.played.Count);
        At(215);
        Assert.Equal(string.Join(" ", Enumerable.Repeat("Baby Woman", 6)), Played(crying));
    }

    [Fact]
    public void EnemiesAppearWithTheirSounds()
    {
        var appear = Script<EnemyAppear>();
        var a = Wire(appear, "Enemy NextTrig Breathing");
        var sequence = Script<EnemyTriggerSequence>();
        var s = Wire(sequence, "NextTrig Enemy EnemyTrig");
        var laugh = Script<LittleLaugh>();
        var l = Wire(laugh, "NextTrigger");
        var close = Script<CloseSound>();
        Wire(close);
        GameObject respawn = Obj("Respawn"), finish = Obj("Finish");
        respawn.tag = "Respawn";
        finish.tag = "Finish";
        var player = Collider("Player");
        Begin();

        // Entering twice plays one Laugh, so the second entry is ignored; CloseSound below plays
        // on both entries.
        appear.gameObject.SendMessage("OnTriggerEnter", player);
        appear.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal("Laugh", Played(appear));
        Assert.True(Shown(a, "Breathing Enemy NextTrig"));
        sequence.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal("ClickSound", Played(sequence));
        Assert.True(Shown(s, "Enemy EnemyTrig NextTrig"));
        // After these entries, the Respawn and Finish objects are off while the player's own
        // object stays active.
        Assert.False(respawn.activeSelf || finish.activeSelf);
        Assert.True(player.gameObject.activeSelf);
        laugh.gameObject.SendMessage("OnTriggerExit", player);
        laugh.gameObject.SendMessage("OnTriggerExit", player);
        Assert.Equal("Laugh", Played(laugh));
        Assert.True(Shown(l, "NextTrigger"));
        close.gameObject.SendMessage("OnTriggerEnter", player);
        close.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal("Sound1 Sound1", Played(close));
        // Each script's own object keeps its own timeline: LittleLaugh's is gone by 0.9 s,
        // EnemyAppear's is still up at 1.2 s and gone at 1.3 s, and the sequence's goes at 2 s.
        At(0.9f);
        Assert.True(Gone(l, "Me"));
        At(1.2f);
        Assert.True(Shown(a, "Me"));
        At(1.3f);
        Assert.True(Gone(a, "Me"));
        At(1.9f);
        Assert.True(Shown(s, "Me"));
        At(2);
        Assert.True(Gone(s, "Me"));
    }

    [Fact]
    public void EnemyWalksToThePlayerAndStopsWithinMinDist()
    {
        var enemy = Script<Moving>();
        enemy.Player = Obj("Player").transform;
        enemy.Player.position = new Vector3(12, 0, 16);
        Begin();

        // The player at (12, 0, 16) is 20 units from the origin, so about 16 left after 1 s means
        // roughly 4 units walked, and x/z = 12/16 = 0.75 keeps the enemy on the straight line to
        // the player.
        At(1);
        Assert.InRange(Vector3.Distance(enemy.transform.position, enemy.Player.position), 15.9f, 16.1f);
        Assert.Equal(0.75f, enemy.transform.position.x / enemy.transform.position.z, 3);
        At(10);
        // By 10 s the enemy has stopped between 4.6 and 5 units away instead of reaching the
        // player.
        Assert.InRange(Vector3.Distance(enemy.transform.position, enemy.Player.position), 4.6f, 5f);
    }

    [Fact]
    public void PlayerDiesAndTheMenuLoadsOneSecondLater()
    {
        var death = Script<Deatrh>();
        var d = Wire(death);
        var sound = Script<Sound>();
        Wire(sound);
        sound.SelfObject = sound.gameObject;
        Screen.showCursor = false;
        Screen.lockCursor = true;
        Begin();

        // Both scripts react to the same player entry; level 1 must load at exactly 1 s, not by
        // 0.9 s.
        death.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
        sound.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
        Assert.Equal("DeathSound", Played(sound));
        At(0.9f);
        Assert.Equal(0, Application.loadedLevel);
        Assert.True(Shown(d, "Playa") && sound.gameObject.activeSelf);
        At(1);
        Assert.Equal(1, Application.loadedLevel);
        // Loading the menu also frees the cursor that was locked and hidden before Begin, and
        // destroys the sound object.
        Assert.True(Screen.showCursor && !Screen.lockCursor);
        Assert.True(Gone(d, "Playa") && sound.gameObject.destroyed);
    }

    [Fact]
    public void EndingsFollowTheirTimelines()
    {
        var end = Wire(Script<EndGame>(), "EndingCube");
        var final = Script<EndGame2>();
        var e = Wire(final, "GUI1 GUI2");
        Screen.showCursor = false;
        Screen.lockCursor = true;
        Begin();

        // EndGame swaps at 2 s: Character and Enemy show through 1.9 s, then EndingCube replaces
        // them; the cursor stays locked until then.
        At(1.9f);
        Assert.True(Shown(end, "Character Enemy") && Gone(end, "EndingCube"));
        Assert.True(Screen.lockCursor);
        At(2);
        Assert.True(Gone(end, "Character Enemy") && Shown(end, "EndingCube"));
        Assert.Equal("Bass", Played(final));
        Assert.True(Gone(e, "Door Enemy Player CurserBlock"));
        Assert.True(Screen.showCursor && !Screen.lockCursor);
        // EndGame2's GUI1 is up by 5 s, both panels are gone by 55 s, GUI2 is up by 57 s, and
        // level 1 loads between 61.9 and 62 s.
        At(5);
        Assert.True(Shown(e, "GUI1"));
        At(55);
        Assert.True(Gone(e, "GUI1 GUI2"));
        At(57);
        Assert.True(Shown(e, "GUI2"));
        At(61.9f);
        Assert.Equal(0, Application.loadedLevel);
        At(62);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void TimerCountsTheSecondsSurvived()
    {
        var timer = Script<Timer>();
        timer.TimerText = Obj("TimerText").AddComponent<GUIText>();
        Begin();

        for (int frame = 0; frame < 4; frame++)
            Engine.Frame(0.5f);
        Assert.Equal("1.5 Sec survived", timer.TimerText.text);
    }
}
