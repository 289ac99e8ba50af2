/*
 * Decodes plant voice clips from Ogg Vorbis files into 16-bit PCM sound effects and caches the
 * sound id that each clip is registered under. Initialize loads the four regular voice kinds for
 * seed types 0 to 56 up front. Play reads the cache and, on a miss, calls Prepare to load the clip
 * then. Prepare builds the file path from the enum names, decodes the file through LoadSound,
 * registers it with the sound manager under a free id, and records that id in one of two static
 * caches. A missing file returns null and leaves the cache empty, so later Play calls try the load
 * again.
 */
using System;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using NVorbis;
using Sexy;
using static Lawn.PlantVoice.VoiceType;
using static Lawn.SeedType;

namespace Lawn;

public static class PlantVoice
{
    public static void Initialize()
    {
        // Stops below 57, the row count of cachedSoundEffects, so every prepared seed has a cache
        // row.
        for (var i = Peashooter; i < (SeedType)57; i++)
        {
            Prepare(i, Plant1);
            Prepare(i, Plant2);
            Prepare(i, Garden1);
            Prepare(i, Garden2);
        }
    }

    public static void Play(SeedType seedType, SeedType imitatorType, VoiceType purpose)
    {
        uint? soundId;

        var soundManager = GlobalStaticVars.gSexyAppBase.mSoundManager;

        // Special kinds come after NumVoiceTypes in the enum, so they are cached in a separate
        // one-dimensional array indexed by the enum value itself.
        if ((int)purpose >= (int)Special_Title_En)
        {
            if (cachedSpecialSoundEffects[(int)purpose] is uint specialSoundId) soundId = specialSoundId;
            else
            {
                soundId = Prepare(seedType, purpose, isSpecial: true);
                if (soundId is null) return;
            }
            soundManager.GetSoundInstance(soundId.Value)?.Play(false);
            return;
        }

        // Seeds outside the cache's row range play nothing rather than index out of bounds.
        if (seedType < 0 || seedType >= (SeedType)cachedSoundEffects.GetLength(0)) return;
        if (cachedSoundEffects[(int)seedType, (int)purpose] is uint regularSoundId) soundId = regularSoundId;
        else
        {
            soundId = Prepare(seedType, purpose);
            if (soundId is null) return;
        }
        soundManager.GetSoundInstance(soundId.Value)?.Play(false);
    }

    public enum VoiceType
    {
        Plant1,
        Plant2,
        Garden1,
        Garden2,
        NumVoiceTypes,
        Special_Title_En,
        Special_Title_Cn,
        Special_Title_Jp,
        Special_Garlic_Mending,
        Special_Ninja_Appear,
        Special_Ninja_Die,
        Special_Spikeweed_Die,
        NumSpecialTypes,
    }

    /// <summary>
    /// One row per seed type and one column per regular voice kind; null means not loaded yet.
    /// </summary>
    static uint?[,] cachedSoundEffects = new uint?[57, (int)NumVoiceTypes];
    static uint?[] cachedSpecialSoundEffects = new uint?[(int)NumSpecialTypes];

    public static uint? Prepare(SeedType seedType, VoiceType purpose, bool isSpecial = false)
    {
        if (GlobalStaticVars.gSexyAppBase.mSoundManager is not XNASoundManager soundManager)
        {
            throw new NotImplementedException("Only XNASoundManager is supported");
        }
        // Peashooter with Plant1 gives "peashooter-plant1.ogg"; Special_Ninja_Appear gives
        // "ninja-appear.ogg", since the name is lowercased before "special_" is removed.
        var voiceFilePath = Path.Join("Content\\voices",
            isSpecial ?
                (purpose.ToString().ToLower().Replace("special_", "").Replace("_", "-") + ".ogg") :
                (seedType.ToString().ToLower() + "-" + purpose.ToString().ToLower() + ".ogg"));

        Stream stream;
        try
        {
            stream = TitleContainer.OpenStream(voiceFilePath);
        }
        catch (FileNotFoundException)
        {
            return null;
        }
        var soundId = soundManager.GetFreeSoundId();
        // A negative id means the sound manager has no free slot.
        if (soundId < 0)
        {
            throw new InvalidOperationException("No free sound id");
        }
        soundManager.LoadSound((uint)soundId, LoadSound(stream));
        // The assignment stores the id in the matching cache and also returns it.
        return isSpecial ?
            cachedSpecialSoundEffects[(int)purpose] = (uint)soundId :
            cachedSoundEffects[(int)seedType, (int)purpose] = (uint)soundId;
    }

    static SoundEffect LoadSound(Stream stream)
    {
        int samples, sampleRate, channels;
        // Grows by a factor of 1.5 when full; the unused tail is trimmed when the sound effect is
        // built.
        var dataBuffer = new short[1_048_576];
        using (var reader = new VorbisReader(stream, true))
        {
            channels = reader.Channels;
            sampleRate = reader.SampleRate;
            // Holds one second of interleaved samples, e.g. 88,200 floats for 44,100 Hz stereo.
            var buffer = new float[channels * sampleRate];
            int read;
            int total = 0;
            if (!Vector.IsHardwareAccelerated)
            {
                while ((read = reader.ReadSamples(buffer, 0, buffer.Length)) > 0)
                {
                    if (total + read >= dataBuffer.Length)
                    {
                        // E.g. length 1,048,576 plus a read of 88,200 grows to 1,705,164.
                        Array.Resize(ref dataBuffer, (int)((dataBuffer.Length + read) * 1.5));
                    }
#pragma warning disable S127
                    for (int i = 0; i < read; i++)
#pragma warning restore S127
                    {
                        // write 16 Bit PCM sample data.
                        dataBuffer[total + i] = (short)(32767f * buffer[i]);
                    }
                    total += read;
                }
            }
            else
            {
                while ((read = reader.ReadSamples(buffer, 0, buffer.Length)) > 0)
                {
                    if (total + read >= dataBuffer.Length)
                    {
                        Array.Resize(ref dataBuffer, (int)((dataBuffer.Length + read) * 1.5));
                    }
                    var stride = Vector<float>.Count;
                    // With stride 8 and read 88,200, the remainder is 88,200 % 16 = 8, so 8
                    // trailing samples go through the scalar loop.
                    var remain = read % (stride * 2);
                    // Process twice elements per iteration.
                    for (int i = 0; i < read - remain; i += stride * 2)
                    {
                        // write 16 Bit PCM sample data.
                        var vec0 = new Vector<float>(buffer, i) * 32768;
                        var vec1 = new Vector<float>(buffer, i + stride) * 32768;
                        var ivec0 = Vector.ConvertToInt32(vec0);
                        var ivec1 = Vector.ConvertToInt32(vec1);
                        // Narrow packs the two Int32 vectors into 2 × stride shorts, which are
                        // written at the current output position.
                        Vector.Narrow(ivec0, ivec1).CopyTo(dataBuffer, total + i);
                    }
                    // Process the remaining elements.
#pragma warning disable S127
                    for (int i = read - remain; i < read; i++)
#pragma warning restore S127
                    {
                        // write 16 Bit PCM sample data.
                        dataBuffer[total + i] = (short)(32767f * buffer[i]);
                    }
                    total += read;
                }
            }
            // Counts shorts across all channels, not frames.
            samples = total;
        }
        // Only the filled samples are copied out as bytes; any channel count other than 2 is
        // treated as mono.
        return new SoundEffect(
            MemoryMarshal.AsBytes(dataBuffer.AsSpan(0, samples)).ToArray(),
            sampleRate,
            channels == 2 ? AudioChannels.Stereo : AudioChannels.Mono
        );
    }
}
