/*
 * Checks the plant voice clips in two ways: through the wav file that OpenAL writes, and through
 * the sound manager's ids. Record waits for earlier sounds to end and notes the file's length. It
 * then runs a play on the game's thread, waits again, and measures only the bytes added since,
 * read as 16-bit mono samples. The id tests compare GetFreeSoundId before and after plays. The
 * decode test reaches the private LoadSound by reflection. Every play and load goes through
 * mFixture.Run, so it happens on the game's thread between frames.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework.Audio;
using Sexy;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class PlantVoiceTests
{
    private readonly LawnFixture mFixture;

    public PlantVoiceTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    /// <summary>
    /// The tests compare this value before and after plays to see whether any play took a new
    /// sound.
    /// </summary>
    private int FreeSoundId() => mFixture.Run(() => ((XNASoundManager)mFixture.App.mSoundManager).GetFreeSoundId());

    /// <summary>
    /// The wav file that stubs/openal/alsoft.conf, named by ALSOFT_CONF, has OpenAL write.
    /// </summary>
    private static string OutputFile()
    {
        string aConf = Environment.GetEnvironmentVariable("ALSOFT_CONF");
        Assert.False(string.IsNullOrEmpty(aConf), "Run the tests with ALSOFT_CONF=stubs/openal/alsoft.conf, as the README says");
        // Takes the path after the first line starting with "file=" in the config; First throws if
        // there is no such line.
        return File.ReadLines(aConf).First(l => l.StartsWith("file=")).Substring(5);
    }

    /// <summary>
    /// What is played during theAction and the 0.7 s after it, once earlier sounds have ended: the
    /// loudest sample and the frequency of the loud part, from its zero crossings (mono, 16-bit,
    /// 22050 Hz).
    /// </summary>
    private (int Peak, double Frequency) Record(Action theAction)
    {
        string aFile = OutputFile();
        Thread.Sleep(700);
        // Rounded down to an even length so the read starts on a sample boundary: 1001 bytes
        // becomes 1000.
        long aStart = new FileInfo(aFile).Length & ~1L;
        mFixture.Run(theAction);
        Thread.Sleep(700);
        byte[] aBytes;
        using (FileStream aStream = new FileStream(aFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
            aStream.Position = aStart;
            aBytes = new byte[aStream.Length - aStart];
            aStream.ReadExactly(aBytes);
        }
        short[] aSamples = new short[aBytes.Length / 2];
        Buffer.BlockCopy(aBytes, 0, aSamples, 0, aSamples.Length * 2);
        int aPeak = aSamples.Length == 0 ? 0 : aSamples.Max(s => Math.Abs((int)s));
        // The first and last samples louder than half the peak bound the loud part. With silence
        // the peak is 0, both indexes are -1, no crossings are counted and the frequency comes out
        // 0.
        int aFirst = Array.FindIndex(aSamples, s => Math.Abs((int)s) > aPeak / 2);
        int aLast = Array.FindLastIndex(aSamples, s => Math.Abs((int)s) > aPeak / 2);
        int aCrossings = 0;
        // Starts at 1 or later because each step compares a sample with the one before it.
        for (int i = Math.Max(aFirst, 1); i <= aLast; i++)
        {
            if ((aSamples[i - 1] < 0) != (aSamples[i] < 0))
                aCrossings++;
        }
        // Two crossings make one cycle: 440 crossings over 11025 samples (0.5 s) give 220 cycles,
        // so 440 Hz.
        return (aPeak, aCrossings / 2.0 / ((aLast - aFirst + 1) / 22050.0));
    }

    [Fact]
    public void RegularAndSpecialVoicesPlayTheirClips()
    {
        var (aPeak, aFrequency) = Record(() => PlantVoice.Play(SeedType.Peashooter, SeedType.None, PlantVoice.VoiceType.Plant1));
        Assert.True(aPeak > 8000, "peak " + aPeak);
        // Each clip must be loud and is told apart from the other by its frequency band.
        Assert.InRange(aFrequency, 420, 460);
        (aPeak, aFrequency) = Record(() => PlantVoice.Play(SeedType.None, SeedType.None, PlantVoice.VoiceType.Special_Title_Cn));
        Assert.True(aPeak > 8000, "peak " + aPeak);
        Assert.InRange(aFrequency, 850, 910);
    }

    [Fact]
    public void APlayedVoiceKeepsItsSoundAndAMissingOneKeepsNone()
    {
        // Initialize prepared the regular clips at start; a special clip is loaded at its first Play.
        int aFree = FreeSoundId();
        // None of these five plays may change the next free sound id.
        mFixture.Run(() =>
        {
            PlantVoice.Play(SeedType.Peashooter, SeedType.None, PlantVoice.VoiceType.Plant1);
            PlantVoice.Play(SeedType.Sunflower, SeedType.None, PlantVoice.VoiceType.Garden2);
            PlantVoice.Play(SeedType.Chomper, SeedType.None, PlantVoice.VoiceType.Plant1);
            PlantVoice.Play((SeedType)57, SeedType.None, PlantVoice.VoiceType.Plant1);
            PlantVoice.Play(SeedType.None, SeedType.None, PlantVoice.VoiceType.Plant2);
        });
        Assert.Equal(aFree, FreeSoundId());
        // The first play of the special clip loads it and may take an id; the second play must not
        // take another.
        mFixture.Run(() => PlantVoice.Play(SeedType.None, SeedType.None, PlantVoice.VoiceType.Special_Title_Cn));
        int aAfterSpecial = FreeSoundId();
        mFixture.Run(() => PlantVoice.Play(SeedType.None, SeedType.None, PlantVoice.VoiceType.Special_Title_Cn));
        Assert.Equal(aAfterSpecial, FreeSoundId());
    }

    [Theory]
    [InlineData("peashooter-plant1.ogg", 0.4)]
    [InlineData("title-cn.ogg", 0.6)]
    public void ADecodedClipKeepsItsChannelsRateAndLength(string theClip, double theSeconds)
    {
        // LoadSound is private, so it is found by name; the clip is opened relative to the current
        // directory the fixture set to the build output.
        MethodInfo aLoadSound = typeof(PlantVoice).GetMethod("LoadSound", BindingFlags.NonPublic | BindingFlags.Static);
        mFixture.Run(() =>
        {
            using Stream aStream = File.OpenRead(Path.Combine("Content", "voices", theClip));
            SoundEffect aSound = (SoundEffect)aLoadSound.Invoke(null, new object[] { aStream });
            // Duration must match to two decimal places, so a wrong rate, channel count or sample
            // count in the decoded sound would fail here.
            Assert.Equal(theSeconds, aSound.Duration.TotalSeconds, 2);
        });
    }
}
