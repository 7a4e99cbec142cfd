/*
 * Builds an inactive upgrade page with three cars and a track with a waypoint generator and
 * scrolling arrows. It then opens the page, starts generation and the arrow animation, runs three
 * simulated seconds, and logs each waypoint clone's position and the arrows' texture offset. The
 * tests reuse BuildMenu and BuildTrack.
 */
using RGSK;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    public static void BuildMenu()
    {
        GameObject page = new("UpgradePage") { activeSelf = false };
        page.AddComponent<MenuManager>();
        page.AddComponent<AdManager>();
        // ButtonSFX plays this source, so it must be set before any button sound is played.
        page.AddComponent<MenuPageHandler>().ButtonSound = page.AddComponent<AudioSource>();
        var upgrade = page.AddComponent<UpgradePageHandler>();
        upgrade.Title = new("Title");
        upgrade.UnlockAll = new("UnlockAll") { activeSelf = false };
        upgrade.coinsTxt = page.AddComponent<Text>();
        upgrade.Caranim = page.AddComponent<Animator>();
        upgrade.AllCars = new GameObject[] { new("Car1"), new("Car2"), new("Car3") };
    }

    public static DirectionArrowPanelAnimation BuildTrack()
    {
        GameObject track = new("Track");
        track.AddComponent<VehicleCamera>().carScript = new GameObject("Car").AddComponent<MonoBehaviour>();
        var trail = track.AddComponent<WayPointGenerator>();
        trail.WayPointObject = new("WayPoint");
        trail.delayTime = 1;
        // The Renderer sits on the same object as the arrows, where the final log's GetComponent
        // looks for it.
        track.AddComponent<Renderer>();
        return track.AddComponent<DirectionArrowPanelAnimation>();
    }

    public static void Main()
    {
        BuildMenu();
        var arrows = BuildTrack();
        UpgradePageHandler.Instance.Open();
        WayPointGenerator.Instance.StartGeneratePoints();
        arrows.StartAnimation = true;
        Time.Pass(3);
        GameObject.All.FindAll(g => g.name == "WayPoint(Clone)").ForEach(point => Debug.Log(point.transform.position));
        Debug.Log(arrows.GetComponent<Renderer>().material.mainTextureOffset);
    }
}
