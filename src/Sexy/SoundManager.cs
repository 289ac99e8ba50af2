using Microsoft.Xna.Framework.Audio;

namespace Sexy;

public abstract class SoundManager
{
    /// <summary>
    /// Null when no sound is loaded under the id.
    /// </summary>
    public abstract SoundInstance GetSoundInstance(uint theSfxID);
}

public class SoundInstance
{
    private readonly SoundEffectInstance mInstance;

    public SoundInstance(SoundEffect theSoundEffect)
    {
        mInstance = theSoundEffect.CreateInstance();
    }

    /// <summary>
    /// Starts the sound from its beginning.
    /// </summary>
    public void Play(bool looping)
    {
        mInstance.Stop();
        mInstance.IsLooped = looping;
        mInstance.Play();
    }
}
