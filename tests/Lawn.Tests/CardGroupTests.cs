/*
 * Tests the player profile's card groups. It covers saving and loading a profile through the file
 * at PlayerInfo.GetProfilePath, the failure on a truncated or bad file and the empty profile that
 * follows, the BufferNew round trip for each value width, and CardGroupWidget's drawing and column
 * selection. Tests that swap the app's running PlayerInfo put it back, and those that write the
 * profile file delete it at the end.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Sexy;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class CardGroupTests
{
    private readonly LawnFixture mFixture;

    public CardGroupTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    /// <summary>
    /// Fills a few slots in groups 1, 3 and 4 and leaves group 2 empty, which the load and widget
    /// tests rely on. The Imitater-with-Chomper card is later expected as (Chomper, true).
    /// </summary>
    private static PlayerInfo SomeProfile()
    {
        PlayerInfo aPlayerInfo = new PlayerInfo();
        aPlayerInfo.mCardGroup[1].mCardInfo[0] = new CardInfo(SeedType.Peashooter, SeedType.None);
        aPlayerInfo.mCardGroup[1].mCardInfo[1] = new CardInfo(SeedType.Imitater, SeedType.Chomper);
        aPlayerInfo.mCardGroup[1].mCardInfo[2] = new CardInfo(SeedType.Sunflower, SeedType.None);
        aPlayerInfo.mCardGroup[3].mCardInfo[0] = new CardInfo(SeedType.Agave, SeedType.None);
        aPlayerInfo.mCardGroup[4].mCardInfo[9] = new CardInfo(SeedType.Imitater, SeedType.None);
        return aPlayerInfo;
    }

    /// <summary>
    /// Flattens every group's cards, in order, into (seed, imitater) pairs, so one equality check
    /// covers every slot.
    /// </summary>
    private static (SeedType, bool)[] Cards(PlayerInfo thePlayerInfo) =>
        thePlayerInfo.mCardGroup.SelectMany(g => g.mCardInfo).Select(c => (c.mSeedType, c.mImitater)).ToArray();

    [Fact]
    public void ASavedProfileLoadsBackEqual()
    {
        mFixture.Run(() =>
        {
            PlayerInfo aSaved = SomeProfile();
            aSaved.SaveDetails();
            PlayerInfo aLoaded = PlayerInfo.LoadDetails();
            Assert.Equal(Cards(aSaved), Cards(aLoaded));
            Assert.Equal((SeedType.Chomper, true), (aLoaded.mCardGroup[1].mCardInfo[1].mSeedType, aLoaded.mCardGroup[1].mCardInfo[1].mImitater));
            Assert.Equal(SeedType.None, aLoaded.mCardGroup[2].mCardInfo[0].mSeedType);
            File.Delete(PlayerInfo.GetProfilePath());
        });
    }

    [Fact]
    public void AProfileCutShortOrWithAnUnknownSeedFailsAndTheStartTakesANewOne()
    {
        mFixture.Run(() =>
        {
            PlayerInfo aRunning = mFixture.App.mPlayerInfo;
            SomeProfile().SaveDetails();
            byte[] aGood = File.ReadAllBytes(PlayerInfo.GetProfilePath());
            byte[] aUnknownSeed = (byte[])aGood.Clone();
            // The first card's seed, after the version.
            BitConverter.GetBytes(999).CopyTo(aUnknownSeed, 4);
            // aGood[..^3] drops the last three bytes, so the read runs out early. The second copy
            // keeps its length but names seed 999.
            foreach (byte[] aBroken in new[] { aGood[..^3], aUnknownSeed })
            {
                File.WriteAllBytes(PlayerInfo.GetProfilePath(), aBroken);
                SyncGameException<PlayerInfo> aError = Assert.Throws<SyncGameException<PlayerInfo>>(() => PlayerInfo.LoadDetails());
                // The exception carries the buffer it read from, and that buffer's stream holds
                // exactly the bytes that were on disk.
                Assert.Equal(aBroken, aError.buffer.InnerStream.ToArray());
                // After the failure, loading the player info again must give a new profile in
                // which every slot is empty and not imitating.
                mFixture.App.LoadPlayerInfo();
                Assert.All(Cards(mFixture.App.mPlayerInfo), c => Assert.Equal((SeedType.None, false), c));
            }
            File.Delete(PlayerInfo.GetProfilePath());
            mFixture.App.mPlayerInfo = aRunning;
        });
    }

    [Fact]
    public void BufferValuesReadBackAsWritten()
    {
        // Together with null, empty and a short CJK string, these cover a run of 127 ASCII
        // characters and one of 200 characters outside ASCII.
        string aLong = new string('植', 200);
        string aAtTheEdge = new string('a', 127);
        mFixture.Run(() =>
        {
            BufferNew aBuffer = new BufferNew();
            aBuffer.WriteBoolean(true);
            aBuffer.WriteInt8(-5);
            aBuffer.WriteUInt8(250);
            aBuffer.WriteInt16LE(-30000);
            aBuffer.WriteUInt16LE(60000);
            aBuffer.WriteInt32LE(-2000000000);
            // Each value sits near its type's limit. 4000000000 is above int.MaxValue and
            // 18000000000000000000 is above long.MaxValue, so only the unsigned reads can return
            // them.
            aBuffer.WriteUInt32LE(4000000000);
            aBuffer.WriteInt64LE(-9000000000000000000);
            aBuffer.WriteUInt64LE(18000000000000000000);
            aBuffer.WriteFloat32LE(1.5f);
            aBuffer.WriteFloat64LE(-2.25);
            foreach (string aString in new[] { null, "", "卡组", aAtTheEdge, aLong })
                aBuffer.WriteString(aString);

            // The reader is a new buffer over the written bytes and starts at the beginning, so
            // reads must follow the write order.
            BufferNew aReader = new BufferNew(aBuffer.InnerStream.ToArray());
            Assert.True(aReader.ReadBoolean());
            Assert.Equal(-5, aReader.ReadInt8());
            Assert.Equal(250, aReader.ReadUInt8());
            Assert.Equal(-30000, aReader.ReadInt16LE());
            Assert.Equal(60000, aReader.ReadUInt16LE());
            Assert.Equal(-2000000000, aReader.ReadInt32LE());
            Assert.Equal(4000000000, aReader.ReadUInt32LE());
            Assert.Equal(-9000000000000000000, aReader.ReadInt64LE());
            Assert.Equal(18000000000000000000, aReader.ReadUInt64LE());
            Assert.Equal(1.5f, aReader.ReadFloat32LE());
            Assert.Equal(-2.25, aReader.ReadFloat64LE());
            // Assert.Equal enumerates the Select in order, which makes five ReadString calls; null
            // and empty must come back as distinct values.
            Assert.Equal(new[] { null, "", "卡组", aAtTheEdge, aLong }, Enumerable.Range(0, 5).Select(_ => aReader.ReadString()));
        });
    }

    [Fact]
    public void TheWidgetSpreadsEachGroupAndSelectsByColumn()
    {
        CardGroupWidget aWidget = mFixture.Run(() =>
        {
            PlayerInfo aRunning = mFixture.App.mPlayerInfo;
            mFixture.App.mPlayerInfo = SomeProfile();
            CardGroupWidget aNew = new CardGroupWidget(mFixture.App, null);
            // With the widget at (100, 50), column c starts at x = 100 + c * aStep. Every pixel
            // checked below is offset from that corner.
            aNew.Resize(100, 50, aNew.mWidth, aNew.mHeight);
            mFixture.App.mWidgetManager.AddWidget(aNew);
            Color[] aPixels = mFixture.DrawFrame();
            int aStep = Constants.SMALL_SEEDPACKET_WIDTH + Constants.SEED_PACKET_HORIZ_GAP;
            // aLastY is the top of the lowest card. Six evenly spread cards put card i at aLastY *
            // i / 5; for example, i = 5 gives aLastY.
            int aLastY = aNew.mHeight - Constants.SMALL_SEEDPACKET_HEIGHT;
            // Group 2 is empty: six silhouettes from top to bottom.
            for (int i = 0; i < 6; i++)
                Assert.Equal(new Color(70, 70, 70), mFixture.PixelAt(aPixels, 100 + aStep + 2, 50 + aLastY * i / 5 + 2));
            // Group 1's three cards: at the top, the middle and the bottom, with nothing between.
            Assert.Equal(new Color(120, 170, 90), mFixture.PixelAt(aPixels, 102, 52));
            Assert.Equal(new Color(120, 170, 90), mFixture.PixelAt(aPixels, 102, 50 + aLastY + 2));
            // With three cards the middle one starts at aLastY / 2, so 10 pixels above it is
            // background.
            Assert.Equal(Color.Black, mFixture.PixelAt(aPixels, 102, 50 + aLastY / 2 - 10));
            mFixture.App.mPlayerInfo = aRunning;
            return aNew;
        });
        // The first column shows mCardGroup[1] and the second shows mCardGroup[2]; this x is 5
        // pixels into the second column.
        int aColumn2 = 100 + Constants.SMALL_SEEDPACKET_WIDTH + Constants.SEED_PACKET_HORIZ_GAP + 5;
        mFixture.Run(() =>
        {
            mFixture.Click(aColumn2, 300);
            // The profile was restored before these clicks, yet the result is the running
            // profile's group 2. So the widget reads the app's current profile at click time.
            Assert.Same(mFixture.App.mPlayerInfo.mCardGroup[2], aWidget.GetCardGroup());
            // A click one pixel past the first column, in the gap, keeps the selection.
            mFixture.Click(100 + Constants.SMALL_SEEDPACKET_WIDTH + 1, 300);
            Assert.Same(mFixture.App.mPlayerInfo.mCardGroup[2], aWidget.GetCardGroup());
            // Another click in the selected column, this time near its top, clears the selection.
            mFixture.Click(aColumn2, 60);
            Assert.Null(aWidget.GetCardGroup());
            mFixture.App.mWidgetManager.RemoveWidget(aWidget);
        });
    }
}
