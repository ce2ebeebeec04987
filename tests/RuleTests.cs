/*
 * Pins down the rules the jobs rest on: clamping and locked levels in selection, the Android back
 * key, unknown texture indices, points and unlocks on success, and the first end dialog winning.
 * It also covers when the timer and the lift delay run, and how strips and the plough behave by
 * level range. Scene numbers are level + 2.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on, related cases grouped.</summary>
public class RuleTests : Play
{
    [Fact]
    public void LevelSelectionIgnoresLockedLevelsAndEmptySpaceAndFollowsItsButtons()
    {
        // A LevelOpen above the last level is cut back to 10 on load.
        PlayerPrefs.SetInt("LevelOpen", 11);
        Do("load 2");
        Assert.Equal(10, PlayerPrefs.GetInt("LevelOpen"));
        Assert.True(O("level10").GetComponent<BoxCollider>().enabled);

        // With only level 1 open, clicking level2 or pressing on empty space leaves scene 2 loaded
        // and plays no sound.
        PlayerPrefs.SetInt("LevelOpen", 1);
        Do("load 2", "click level2");
        Input.mousePosition = new Vector3(0f, -5f, 0f);
        Input.mouseDown = true;
        Do("wait 0.05");
        Assert.Equal(2, Application.loadedLevel);
        Assert.DoesNotContain("sound:", Out);
        Do("click backBtn");
        Assert.Equal(1, Application.loadedLevel);
        // playB loads the saved LevelName: level4 goes to scene 6.
        PlayerPrefs.SetString("LevelName", "level4");
        Do("load 2", "click playB");
        Assert.Equal(6, Application.loadedLevel);
    }

    [Fact]
    public void OnAndroidTheExitDialogIsMadeAndTheBackKeyGoesBackOrPauses()
    {
        // On Android, selection creates the exit dialog through Java. The back key then returns to
        // scene 1 there, does nothing while the mission dialog is open, and pauses once play has
        // started.
        Application.platform = RuntimePlatform.Android;
        Do("load 2");
        Assert.Contains("java: com.unity.exitdialog.MainActivity.CreateExitDialog()", Out);
        Do("back");
        Assert.Equal(1, Application.loadedLevel);
        Do("load 3", "back");
        Assert.False(O("paused").activeSelf);
        Do("send MainCamera Btn_Play", "back");
        Assert.True(O("paused").activeSelf);
    }

    [Fact]
    public void LevelStartKeepsTheMaterialsOwnTextureForAnUnknownIndex()
    {
        // An index with no matching texture leaves the material's own texture, which here is none.
        PlayerPrefs.SetInt("index", 7);
        Do("load 3");
        Assert.Null(O("body").renderer.material.mainTexture);
    }

    [Fact]
    public void SuccessKeepsANonZeroBalanceAndNeverLowersLevelOpen()
    {
        // With 5 points, success adds only 10, giving 15. LevelOpen 8 is not lowered to the 2 that
        // scene 3 sets.
        PlayerPrefs.SetInt("points", 5);
        PlayerPrefs.SetInt("LevelOpen", 8);
        Level(3);
        Do("send MainCamera Dia_Success");
        Assert.Equal(5 + 10, PlayerPrefs.GetInt("points"));
        Assert.Equal(8, PlayerPrefs.GetInt("LevelOpen"));
    }

    [Fact]
    public void OnlyTheFirstEndDialogOpens()
    {
        PlayerPrefs.SetInt("points", 5);
        Level(3);
        // A total of 15 points shows the second Success paid nothing, and every later dialog stays
        // hidden.
        Do("send MainCamera Dia_Success", "send MainCamera Dia_Success", "send MainCamera Dia_Failed",
            "send MainCamera Dia_GameOver", "send MainCamera Dia_TimesUp", "send MainCamera Dia_Paused");
        Assert.Equal(15, PlayerPrefs.GetInt("points"));
        foreach (var dialog in new[] { "failed", "gameover", "timesup", "paused" }) Assert.False(O(dialog).activeSelf);
    }

    [Fact]
    public void TheTimeRunsOnlyWhilePlayingAndNotPaused()
    {
        // Before Btn_Play the full 90 s stays. While paused it holds, and after resuming one
        // second's wait takes 1.05 off.
        Do("load 3", "wait 1");
        var time = O("MainCamera").GetComponent<TimeController>();
        Assert.Equal(60f + 30f, time.levelTime);
        Do("send MainCamera Btn_Play", "send MainCamera Dia_Paused");
        float left = time.levelTime;
        Do("wait 1");
        Assert.Equal(left, time.levelTime);
        Do("send MainCamera Btn_Resume", "wait 1");
        Assert.Equal(left - 1.05f, time.levelTime, 2);
    }

    [Fact]
    public void TheBoxIsNotLiftedBeforeOneAndAHalfSeconds()
    {
        Level(3);
        // The lift delay lies between 1.4 s and 1.5 s.
        Do("enter forklifter parking1", "wait 1.4");
        Assert.False(O("childBox").activeSelf);
        Assert.True(O("box1").activeSelf);
        Do("wait 0.1");
        Assert.True(O("childBox").activeSelf);
    }

    [Fact]
    public void StripsLookByLevelRange()
    {
        // Scene 6 gives strips secondTexture. On scene 9 a strip keeps no texture and shows its
        // trail instead of its plant.
        Level(6);
        DeliverBoxes();
        Do("enter tractor indicator3");
        Assert.Equal("secondTexture", O("patch3").renderer.material.mainTexture.name);
        Level(9);
        DeliverBoxes();
        Do("enter tractor indicator3");
        Assert.Null(O("patch3").renderer.material.mainTexture);
        Assert.True(O("trail3").activeSelf);
        Assert.False(O("plant3").activeSelf);
    }

    [Fact]
    public void TheSideEdgeClosesOnlyTheStripTouchedJustBefore()
    {
        Level(3);
        DeliverBoxes();
        // Touching patch12 and then the left edge closes indicator12 only. Of the three later
        // entries, exactly one counts.
        Do("enter tractor patch12", "enter tractor leftSide");
        Assert.False(O("indicator12").GetComponent<BoxCollider>().enabled);
        Assert.True(O("indicator11").GetComponent<BoxCollider>().enabled);
        Do("enter tractor indicator12", "enter tractor rightSide", "enter tractor indicator11");
        Assert.Equal(1, TargetDetection2.count);
    }

    [Fact]
    public void Strips58And59DoNotCountAndTheParkingOpensAt57()
    {
        Level(3);
        DeliverBoxes();
        // Strips 58 and 59 show trails but count nothing and light no bar.
        Do("enter tractor indicator58", "enter tractor indicator59");
        Assert.True(O("trail58").activeSelf && O("trail59").activeSelf);
        Assert.False(O("plant58").activeSelf || O("plant59").activeSelf);
        Assert.Equal(0, TargetDetection2.count);
        Assert.False(O("ploughBar1").activeSelf);

        Level(3);
        DeliverBoxes();
        // After 56 strips the parking is still closed. The 57th lights ploughBar57 and opens
        // parking and parkingRef.
        Do(Enumerable.Range(1, 56).Select(n => "enter tractor indicator" + n).ToArray());
        Assert.False(O("parking").GetComponent<BoxCollider>().enabled);
        Do("enter tractor indicator57");
        Assert.True(O("ploughBar57").activeSelf);
        Assert.True(O("parking").GetComponent<BoxCollider>().enabled);
        Assert.True(O("parkingRef").GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void ThePloughTiltsByLevelRange()
    {
        // Even without a delivery, the plough tilts 8.5° on scene 8 and 0° on scene 9.
        Level(8);
        Do("send MainCamera Btn_Plough");
        Assert.Equal(8.5f, O("plough").transform.rotation.eulerAngles.z);
        Level(9);
        Do("send MainCamera Btn_Plough");
        Assert.Equal(0f, O("plough").transform.rotation.eulerAngles.z);
    }
}
