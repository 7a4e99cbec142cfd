// Plain stand-in for iTween: no tween plays.
using UnityEngine;

public class iTween
{
    public enum EaseType { spring }

    public static object[] Hash(params object[] args) => args;

    public static void ScaleFrom(GameObject target, object[] args) { }
}
