using Microsoft.Xna.Framework.Audio;

namespace Sexy;

/// <summary>
/// Keeps the loaded sounds by id, with one instance a sound.
/// </summary>
public class XNASoundManager : SoundManager
{
    public const int MAX_SOURCE_SOUNDS = 256;

    private readonly SoundEffect[] mSourceSounds = new SoundEffect[MAX_SOURCE_SOUNDS];
    private readonly SoundInstance[] mInstances = new SoundInstance[MAX_SOURCE_SOUNDS];

    /// <summary>
    /// The first id with no sound, or -1 when every id is taken.
    /// </summary>
    public int GetFreeSoundId()
    {
        for (int i = 0; i < MAX_SOURCE_SOUNDS; i++)
        {
            if (mSourceSounds[i] == null)
                return i;
        }
        return -1;
    }

    public void LoadSound(uint theSfxID, SoundEffect theSoundEffect)
    {
        mSourceSounds[theSfxID] = theSoundEffect;
        mInstances[theSfxID] = null;
    }

    public override SoundInstance GetSoundInstance(uint theSfxID)
    {
        if (theSfxID >= MAX_SOURCE_SOUNDS || mSourceSounds[theSfxID] == null)
            return null;
        return mInstances[theSfxID] ??= new SoundInstance(mSourceSounds[theSfxID]);
    }
}
