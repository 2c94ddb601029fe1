/*
 * Plays the AudioSource on the scene object whose name is soundName.
 */
using UnityEngine;

public static class GlobalAudioPlayer
{
    public static void PlaySFX(string soundName)
    {
        GameObject.Find(soundName).GetComponent<AudioSource>().Play();
    }
}
