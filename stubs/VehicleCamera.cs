// Plain stand-in for the car kit's follow camera.
using UnityEngine;

public class VehicleCamera : MonoBehaviour
{
    public static VehicleCamera instance;
    public MonoBehaviour carScript;

    void Awake() => instance = this;
}
