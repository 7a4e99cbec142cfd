/*
 * Keeps the last-awakened handler in Instance; ButtonSFX plays ButtonSound, which must be
 * assigned.
 */
using UnityEngine;

public class MenuPageHandler : MonoBehaviour
{
    public static MenuPageHandler Instance;
    public AudioSource ButtonSound;

    private void Awake()
    {
        Instance = this;
    }

    public void ButtonSFX() => ButtonSound.Play();
}
