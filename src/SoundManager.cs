using UnityEngine;

/// <summary>
/// One instance persists across scene loads, and later copies destroy their own object.
/// </summary>
public class SoundManager : MonoBehaviour {
    public AudioSource efxSource;

    public AudioSource musicSource;

    public static SoundManager instance = null;

    /// <summary>
    /// Randomised pitch is drawn from this range. It stays on efxSource afterwards, including for
    /// later PlaySingle calls.
    /// </summary>
    public float lowPitchRange = .95f;
    public float highPitchRange = 1.05f;

    /// <summary>
    /// The first instance becomes the shared one.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);
    }

    public void PlayBackground(AudioClip clip)
    {
        musicSource.clip = clip;
        musicSource.Play();
    }

    // Play a single clip through the sound effects source.
    public void PlaySingle(AudioClip clip)
    {
        // Set the clip to the clip passed in as a parameter.
        efxSource.clip = clip;

        // Play the clip.
        efxSource.Play();
    }

    /// <summary>
    /// The inputs are treated as percentages, so 50 becomes a volume of 0.5. Values outside 0 to
    /// 100 give volumes outside the 0 to 1 range.
    /// </summary>
    public void ChangeVolume(int soundVolume, int musicVolume)
    {
        efxSource.volume = 0.01f * (soundVolume);
        musicSource.volume = 0.01f * (musicVolume);
    }

    /// <summary>
    /// One flag mutes effects and music together.
    /// </summary>
    public void MuteOnOff(bool mute)
    {
        efxSource.mute = mute;
        musicSource.mute = mute;
    }

    // RandomizeSfx chooses randomly between various audio clips and slightly changes their pitch.
    public void RandomizeSfx(params AudioClip[] clips)
    {
        // Generate a random number between 0 and the length of our array of clips passed in.
        int randomIndex = Random.Range(0, clips.Length);

        // Choose a random pitch to play back our clip at between our high and low pitch ranges.
        float randomPitch = Random.Range(lowPitchRange, highPitchRange);

        // Set the pitch of the audio source to the randomly chosen pitch.
        efxSource.pitch = randomPitch;

        // Set the clip to the clip at our randomly chosen index.
        efxSource.clip = clips[randomIndex];

        // Play the clip.
        efxSource.Play();
    }
}
