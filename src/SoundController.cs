using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Splits music and effects across two audio sources so each can play independently.
/// </summary>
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
    /// Not serialized by Unity, so it starts empty regardless of inspector values.
    /// </summary>
    public Dictionary<string, AudioClip> soundDictionary = new Dictionary<string, AudioClip>();
}
