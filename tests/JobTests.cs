/*
 * Drives the game through Play's typed commands (load, click, enter, wait, send) and checks the
 * scene, PlayerPrefs, Time and the lines in Out after each job. Jobs covered are level selection,
 * the forklift's box loops, the tractor's strips, the end and pause dialogs, the scene buttons,
 * the camera views and a few helper scripts. Any PlayerPrefs a test relies on are set before
 * loading, because those values live in shared statics.
 */
using UnityEngine;
using Xunit;

/// <summary>One short test for each job of the game, played as a player would.</summary>
public class JobTests : Play
{
    [Fact]
    public void FreshInstallUnlocksTheFirstLevelOnly()
    {
        // LevelOpen 0 is a fresh install, and loading selection scene 2 must raise it to 1. An
        // open level has its collider on and its sprite hidden; a locked one has the reverse.
        PlayerPrefs.SetInt("LevelOpen", 0);
        Do("load 2");
        Assert.Equal(1, PlayerPrefs.GetInt("LevelOpen"));
        Assert.True(O("level1").GetComponent<BoxCollider>().enabled);
        Assert.False(O("level1").GetComponent<SpriteRenderer>().enabled);
        Assert.False(O("level2").GetComponent<BoxCollider>().enabled);
        Assert.True(O("level2").GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void ClickingAnUnlockedLevelLoadsItsScene()
    {
        // With three levels open, clicking level3 plays two sounds, shows the selection
        // interstitial and loads scene 5. So level n maps to scene n + 2.
        PlayerPrefs.SetInt("LevelOpen", 3);
        Do("load 2", "click level3");
        Assert.Contains("sound: bsound", Out);
        Assert.Contains("sound: button", Out);
        Assert.Contains("ad: show interstitialOnSelection", Out);
        Assert.Equal(5, Application.loadedLevel);
    }

    [Fact]
    public void FiveBoxLoopsFillTheTruckAndHandOverToTheTractor()
    {
        // Entering parking1 snaps the forklift's x to parkingRef1 and freezes its body. After 1.6
        // s, childBox replaces box1, parking2 appears and the arrow switches to TargetPod1.
        Level(3);
        Do("enter forklifter parking1");
        Assert.Equal(O("parkingRef1").transform.position.x, O("forklifter").transform.position.x);
        Assert.True(O("forklifter").GetComponent<Rigidbody>().isKinematic);
        Do("wait 1.6");
        Assert.True(O("childBox").activeSelf);
        Assert.False(O("box1").activeSelf);
        Assert.True(O("parking2").activeSelf);
        Assert.True(O("forklifter/arrow").GetComponent<TargetPod1>().enabled);
        Do("enter forklifter parking2", "wait 1.6");
        Assert.True(O("truckBox1").activeSelf);
        Assert.False(O("childBox").activeSelf);
        Assert.True(O("forklifter/arrow").GetComponent<TargetPod>().enabled);
        // Four more loops make five in all. The fifth fills truckBox5, swaps the forklift for the
        // tractor, moves the camera to target1 and shows the tractor's parking and controls.
        DeliverBoxes(4);
        Assert.True(O("truckBox5").activeSelf);
        Assert.False(O("dummy").activeSelf);
        Assert.True(O("tractor").activeSelf);
        Assert.False(O("forklifter").activeSelf);
        Assert.Equal("target1", CameraTarget.name);
        foreach (var shown in new[] { "parking3", "btn1", "btn2", "lives" }) Assert.True(O(shown).activeSelf);
    }

    [Fact]
    public void AnIndicatorMarksItsStripAndLightsTheNextBarSegment()
    {
        Level(3);
        DeliverBoxes();
        // Scene 3 gives patch12 the texture named texture and lights the first bar segment.
        // Entering the same indicator again must neither light ploughBar2 nor raise the count past
        // 1.
        Do("enter tractor indicator12");
        Assert.Equal("texture", O("patch12").renderer.material.mainTexture.name);
        Assert.True(O("ploughBar1").activeSelf);
        Assert.Equal(1, TargetDetection2.count);
        Do("enter tractor indicator12");
        Assert.False(O("ploughBar2").activeSelf);
        Assert.Equal(1, TargetDetection2.count);
    }

    [Fact]
    public void LevelStartPicksTheSavedBodyTextureAndResets()
    {
        // Index 1 picks texture1 for the first body material. The preset timeScale 0 and dialog
        // count 2 mimic a finished level, and loading must put back 1 and 0.
        PlayerPrefs.SetInt("index", 1);
        GameDialogs.count = 2;
        Time.timeScale = 0f;
        Do("load 3");
        Assert.Equal("texture1", O("body").renderer.materials[0].mainTexture.name);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0, GameDialogs.count);
        Assert.Contains("ad: hide banner", Out);
    }

    [Fact]
    public void PlayFromTheMissionDialogStartsTheLevel()
    {
        Level(3);
        Assert.False(O("mission").activeSelf);
        Assert.True(O("mission").GetComponent<Missions>().isMissionTyping);
        Assert.True(O("MainCamera").GetComponent<TimeController>().enabled);
        Assert.True(O("controls").activeSelf);
        Assert.True(O("forklifter").GetComponent<Rotation>().enabled);
        Assert.False(TimeController.isGamePaused);
    }

    [Fact]
    public void PauseAndResumeUndoEachOther()
    {
        Level(3);
        Do("send MainCamera Dia_Paused");
        Assert.True(O("paused").activeSelf);
        Assert.False(O("controls").activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(O("forklifter").GetComponent<Rotation>().enabled);
        Assert.True(O("forklifter").GetComponent<Rigidbody>().isKinematic);
        Assert.Contains("ad: show banner", Out);
        Do("send MainCamera Btn_Resume");
        Assert.False(O("paused").activeSelf);
        Assert.True(O("controls").activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(O("forklifter").GetComponent<Rotation>().enabled);
        Assert.False(O("forklifter").GetComponent<Rigidbody>().isKinematic);
        Assert.False(TimeController.isGamePaused);
    }

    [Fact]
    public void SuccessPaysThePointsAndUnlocksTheNextLevel()
    {
        // From a zero balance, success pays 50 plus 10, so 60. RuleTests shows the 50 is skipped
        // once the balance is non-zero. LevelOpen goes from 1 to 2 because scene 3 is level 1.
        PlayerPrefs.SetInt("points", 0);
        PlayerPrefs.SetInt("LevelOpen", 1);
        Level(3);
        Do("send MainCamera Dia_Success");
        Assert.Equal(50 + 10, PlayerPrefs.GetInt("points"));
        Assert.Equal(2, PlayerPrefs.GetInt("LevelOpen"));
        Assert.True(O("success").activeSelf);
        Assert.Contains("sound: comp", Out);
        Assert.Contains("ad: show interstitialOnGpEnd", Out);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void FailedGameOverAndTimeUpEachShowTheirDialog()
    {
        // Level(3) reloads the scene for each pair, because once one end dialog is open the others
        // are refused.
        foreach (var (message, dialog) in new[] { ("Dia_Failed", "failed"), ("Dia_GameOver", "gameover"), ("Dia_TimesUp", "timesup") })
        {
            Level(3);
            Do("send MainCamera " + message);
            Assert.True(O(dialog).activeSelf);
            Assert.False(O("controls").activeSelf);
            Assert.Equal(0f, Time.timeScale);
        }
        Assert.Contains("sound: fail", Out);
        Level(3);
        // Cutting the time left to 1 s and waiting 1.1 s lets the timer run out by itself. That
        // must open timesup and set isTimeOver.
        O("MainCamera").GetComponent<TimeController>().levelTime = 1f;
        Do("wait 1.1");
        Assert.True(O("timesup").activeSelf);
        Assert.True(TimeController.isTimeOver);
    }

    [Fact]
    public void SceneButtonsLoadMainSameAndNextScene()
    {
        // On scene 5, Restart reloads 5 with the end-of-game interstitial, Next goes to 6 and Main
        // to 0.
        Do("load 5", "send MainCamera Btn_Restart");
        Assert.Equal(5, Application.loadedLevel);
        Assert.Contains("ad: show interstitialOnGpEnd", Out);
        Do("send MainCamera Btn_Next");
        Assert.Equal(6, Application.loadedLevel);
        Do("send MainCamera Btn_Main");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void PloughTiltsAndRaisesDust()
    {
        // Scene 4 is level 2, whose plough tilt is 5°. The tractor is frozen first so that the
        // check that Plough releases its body means something.
        Level(4);
        DeliverBoxes();
        O("tractor").GetComponent<Rigidbody>().isKinematic = true;
        Do("send MainCamera Btn_Plough");
        Assert.Equal(5f, O("plough").transform.rotation.eulerAngles.z);
        Assert.False(O("tractor").GetComponent<Rigidbody>().isKinematic);
        Assert.False(O("btnPlough").activeSelf);
        Assert.True(O("dust").activeSelf);
    }

    [Fact]
    public void HarvestStartsTheHarvesterOnce()
    {
        Level(9);
        DeliverBoxes();
        O("tractor").GetComponent<Rigidbody>().isKinematic = true;
        Do("send MainCamera Btn_Harvest");
        Assert.True(O("harvester").GetComponent<Animation>().enabled);
        Assert.False(O("tractor").GetComponent<Rigidbody>().isKinematic);
        Assert.False(O("btnHarvest").GetComponent<BoxCollider>().enabled);
        Assert.False(O("btnHarvest").activeSelf);
        Assert.True(O("dust").activeSelf);
    }

    [Fact]
    public void InnerViewTogglesTheCabViewAndBack()
    {
        Level(3);
        DeliverBoxes();
        string[] outside = { "character", "body", "tyres", "tractor/arrow", "backpart" };
        Do("send MainCamera Btn_Inner_View");
        Assert.Equal("target2", CameraTarget.name);
        Assert.True(O("dashboard").activeSelf && O("innerView").activeSelf);
        foreach (var part in outside) Assert.False(O(part).activeSelf);
        Do("send MainCamera Btn_Inner_View");
        Assert.Equal("target1", CameraTarget.name);
        Assert.False(O("dashboard").activeSelf || O("innerView").activeSelf);
        foreach (var part in outside) Assert.True(O(part).activeSelf);
    }

    [Fact]
    public void CameraAnglesCycleAndWrap()
    {
        Level(3);
        // From target1, each press moves on but skips target2, the cab view: 3, 4, 5, back to 1,
        // then 3. After each press the camera's height must match its target's.
        foreach (var target in new[] { "target3", "target4", "target5", "target1", "target3" })
        {
            Do("send MainCamera Btn_Camera_Angles");
            Assert.Equal(target, CameraTarget.name);
            Assert.Equal(O(target).transform.position.y, O("MainCamera").transform.position.y);
        }
    }

    [Fact]
    public void HitCheckerIsTrueOnlyForTheButtonUnderThePointer()
    {
        Do("load 2");
        // The pointer sits on backBtn itself, so playB misses. The camera overload must agree, and
        // a point at y -5 misses.
        Input.mousePosition = O("backBtn").transform.position;
        Assert.True(Mybutton.HitChecker(O("backBtn")));
        Assert.False(Mybutton.HitChecker(O("playB")));
        Assert.True(Mybutton.HitChecker(O("backBtn"), Camera.main));
        Input.mousePosition = new Vector3(0f, -5f, 0f);
        Assert.False(Mybutton.HitChecker(O("backBtn"), Camera.main));
    }

    [Fact]
    public void PathShowJoinsEachWaypointToTheOneBefore()
    {
        // Each waypoint is joined to the one before it: 5 to 10 and 10 to 15. The first waypoint
        // gets no line from the origin.
        Do("load 3", "send path OnDrawGizmos");
        Assert.Contains("gizmo: line (5, 0, 0) to (10, 0, 0)", Out);
        Assert.Contains("gizmo: line (10, 0, 0) to (15, 0, 0)", Out);
        Assert.DoesNotContain("gizmo: line (0, 0, 0)", Out);
    }

    [Fact]
    public void RotationSpinsEighteenDegreesASecond()
    {
        // Scene 1's vehicle turns 18° per second of game time, checked to two decimals. With
        // timeScale 0, a further second adds nothing.
        Do("load 1");
        float before = O("vehicle").transform.rotation.eulerAngles.y;
        Do("wait 1");
        Assert.Equal(before + 18f, O("vehicle").transform.rotation.eulerAngles.y, 2);
        Time.timeScale = 0f;
        Do("wait 1");
        Assert.Equal(before + 18f, O("vehicle").transform.rotation.eulerAngles.y, 2);
    }

    [Fact]
    public void MainMenuPlayChangesNothing()
    {
        Do("load 0", "send playButton Btn_Play");
        Assert.Equal(0, Application.loadedLevel);
        Assert.DoesNotContain("no receiver", Out);
    }
}
