/*
 * Checks GameFeatObj, move and touchMovement against the engine stubs by reading the recorded
 * Android calls and transform positions. xUnit builds a new instance for each test, so the
 * constructor resets the shared statics and starts one GameFeatObj before every test. Tests that
 * look only at later calls clear the log first.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// A recorded call reads Plugin, then the method, then Activity. Activity opens the argument
    /// list with the activity object's name, followed by any further arguments and ")".
    /// </summary>
    const string Plugin = "jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin.", Activity = "(com.unity3d.player.UnityPlayer.currentActivity";
    GameFeatObj first;

    public ScriptTests()
    {
        // Statics outlive each test, so they are reset before the first GameFeatObj is built.
        Screen.width = Screen.height = 0;
        GameFeatObj.initFlg = false;
        AndroidJavaClass.calls.Clear();
        first = new GameObject().AddComponent<GameFeatObj>();
        Screen.width = 1080;
        Screen.height = 1920;
        first.Start();
    }

    [Fact]
    public void OnlyTheFirstGameFeatObjActivates()
    {
        GameFeatObj second = new GameObject().AddComponent<GameFeatObj>();
        second.Start();
        // second.Start is expected to add no call, because the constructor's Start has already
        // run.
        Assert.Equal(new[] { Plugin + "activateGF" + Activity + ", True, True, True)" }, AndroidJavaClass.calls);
        Assert.True(first.gameObject.kept && !first.gameObject.destroyed && second.gameObject.destroyed);
    }

    [Fact]
    public void IconAdVisibleLaysFourIconsAlongTheTop()
    {
        AndroidJavaClass.calls.Clear();
        first.iconAdVisible();
        string set = Plugin + "setIconAd" + Activity + ", 216, 213, ";
        Assert.Equal(new[] { Plugin + "initIconAd" + Activity + ")", set + "216, 0)", set + "432, 0)", set + "648, 0)", set + "864, 0)", Plugin + "loadIconAd" + Activity + ")" }, AndroidJavaClass.calls);
    }

    [Fact]
    public void VisibleIconAdShowsTheIcons()
    {
        AndroidJavaClass.calls.Clear();
        first.visibleIconAd();
        Assert.Equal(new[] { Plugin + "visibleIconAd" + Activity + ")" }, AndroidJavaClass.calls);
    }

    [Fact]
    public void MoveFollowsTheAxes()
    {
        move mover = new GameObject().AddComponent<move>();
        Input.axes["Horizontal"] = Input.axes["Vertical"] = 1;
        Time.deltaTime = 0.02f;
        mover.Update();
        Assert.Equal("(-0.06, 0.03, 0)", mover.transform.position.ToString());
    }

    [Fact]
    public void TouchMovementMovesOnlyOnADrag()
    {
        touchMovement toucher = new GameObject().AddComponent<touchMovement>();
        Touch touch = new Touch { phase = TouchPhase.Began, deltaPosition = new Vector2(50, -20) };
        Input.touches = new() { touch };
        toucher.Update();
        Assert.Equal("(0, 0, 0)", toucher.transform.position.ToString());
        touch.phase = TouchPhase.Moved;
        // Touch is a struct, so the list holds a copy, and the list is rebuilt so that the changed
        // phase is seen.
        Input.touches = new() { touch };
        toucher.Update();
        Assert.Equal("(-5, 2, 0)", toucher.transform.position.ToString());
    }
}
