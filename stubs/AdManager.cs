// Plain stand-in for the ad network: rewards only where a test sets rewarded.
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public static AdManager instance;
    public bool rewarded;

    void Awake() => instance = this;

    public void ShowRewardVideoWithCallback(Action<bool> callback) => callback(rewarded);

    public void ShowToast(string message) => Debug.Log(message);
}
