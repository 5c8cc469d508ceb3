/*
 * Central audio player reached through the static Instance. Music is chosen by index into
 * sceneMusicTracks and played on musicSource. Effects are looked up by clip name and played as
 * one-shots on sfxSource, so they can overlap.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundController : MonoBehaviour
{
    public static SoundController Instance;

    [Header("Audio Sources")]
    public AudioSource musicSource;
    public AudioSource sfxSource;

    [Header("Music Tracks")]
    public AudioClip[] sceneMusicTracks;

    [Header("Sound Effects")]
    public List<AudioClip> soundEffects = new List<AudioClip>();
    /// <summary>
    /// Not serialized by Unity; Awake fills it from soundEffects, keyed by clip name.
    /// </summary>
    public Dictionary<string, AudioClip> soundDictionary = new Dictionary<string, AudioClip>();

    void Awake()
    {
        Instance = this;
        // If two clips share a name, the later one in the list wins.
        foreach (var clip in soundEffects) soundDictionary[clip.name] = clip;
    }

    public void PlayMusic(int track)
    {
        musicSource.clip = sceneMusicTracks[track];
        musicSource.Play();
    }

    public void PlaySound(string sound) => sfxSource.PlayOneShot(soundDictionary[sound]);
}
