/*
 * Tests share static state that is never reset: GameObject.All, Time.time, queued Invoke calls and
 * PlayerPrefs. Objects built by earlier tests therefore keep updating during later Time.Pass
 * calls. xUnit makes a new instance per test, so each test gets a freshly built menu.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    UpgradePageHandler page;

    public JobTests()
    {
        Program.BuildMenu();
        page = UpgradePageHandler.Instance;
    }

    string CarScales() => string.Join(",", page.AllCars.Select(car => car.transform.localScale.x));

    [Fact]
    public void ArrowsScroll()
    {
        var arrows = Program.BuildTrack();
        arrows.StartAnimation = arrows.ToLeft = true;
        arrows.AnimationSpeed = 2;
        Time.Pass(1);
        // Time.time is global, so the expected x uses all elapsed time; starting from 0, Pass(1)
        // runs 50 steps of 0.02 and gives about (-2, 0).
        Assert.Equal(new(-Time.time * 2, 0), arrows.GetComponent<Renderer>().material.mainTextureOffset);
    }

    [Fact]
    public void TrailDropsPoints()
    {
        Program.BuildTrack();
        WayPointGenerator.Instance.StartGeneratePoints();
        Time.Pass(0.6f);
        VehicleCamera.instance.carScript.gameObject.transform.position = new(1, 0, 0);
        Time.Pass(1);
        // One point is expected at the car's start and one after the move, each raised 0.3 on y.
        Assert.Equal(new Vector3[] { new(0, 0.3f, 0), new(1, 0.3f, 0) }, GameObject.All.Where(g => g.name == "WayPoint(Clone)").Select(g => g.transform.position));
    }

    [Fact]
    public void Open()
    {
        page.SelectedCarIndex = 1;
        page.Open();
        Assert.Equal(StoreManager.GetCoins() + "", page.coinsTxt.text);
        Assert.Equal("0,1,0", CarScales());
        Time.Pass(1.2f);
        Assert.True(page.gameObject.activeSelf && page.UnlockAll.activeSelf);
    }

    [Fact]
    public void Next()
    {
        page.SelectedCarIndex = 2;
        page.NextBtnClick();
        // From the last car, Next wraps to the first.
        Assert.Equal("1,0,0", CarScales());
    }

    [Fact]
    public void Prev()
    {
        page.PrevBtnClick();
        Assert.Equal("0,0,1", CarScales());
    }

    [Fact]
    public void WatchVideo()
    {
        page.WatchVideoBtnClick();
        Assert.Null(page.coinsTxt.text);
        AdManager.instance.rewarded = true;
        page.WatchVideoBtnClick();
        // Coins persist in the static PlayerPrefs, so "200" holds only if no coins were stored
        // earlier in the run.
        Assert.Equal("200", page.coinsTxt.text);
    }

    [Fact]
    public void Close()
    {
        page.Open();
        page.Close();
        Assert.False(page.gameObject.activeSelf);
    }
}
