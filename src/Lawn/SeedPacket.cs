using Sexy;

namespace Lawn;

public static class SeedPacket
{
    /// <summary>
    /// Draws the seed's packet cel at (x, y), tinted to theGrayness (255 leaves it as it is), with
    /// its top thePercentDark darkened. An imitater card shows the seed it copies, in grey.
    /// </summary>
    public static void DrawSmallSeedPacket(Graphics g, float x, float y, SeedType theSeedType, SeedType theImitaterType, float thePercentDark, int theGrayness, bool theDrawCost, bool theUseCurrentCost, bool theDrawBackground, bool theHighlighted = false)
    {
        bool aIsImitated = theSeedType == SeedType.Imitater && theImitaterType != SeedType.None;
        int aGrayness = aIsImitated ? theGrayness / 2 : theGrayness;
        Image aSheet = AtlasResources.IMAGE_SEEDPACKETS;
        TRect aCel = aSheet.GetCelRect((int)(aIsImitated ? theImitaterType : theSeedType));
        Graphics aPacketGraphics = Graphics.GetNew(g);
        aPacketGraphics.SetColorizeImages(true);
        aPacketGraphics.SetColor(new SexyColor(aGrayness, aGrayness, aGrayness));
        aPacketGraphics.DrawImage(aSheet, new TRect((int)x, (int)y, aCel.mWidth, aCel.mHeight), aCel);
        if (thePercentDark > 0)
        {
            aPacketGraphics.SetColor(new SexyColor(0, 0, 0, 128));
            aPacketGraphics.FillRect((int)x, (int)y, aCel.mWidth, (int)(aCel.mHeight * thePercentDark));
        }
    }
}
