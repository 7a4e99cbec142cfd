// Plain stand-in for the RGSK racing kit's MenuManager.
using UnityEngine;

namespace RGSK;

public class MenuManager : MonoBehaviour
{
    public static MenuManager Instance;
    public float OffsetX = 640, OffsetY = 360;

    void Awake() => Instance = this;
}
