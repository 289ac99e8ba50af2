using Microsoft.Xna.Framework;

namespace Sexy;

/// <summary>
/// Sizes and places of the current layout, set once it is chosen. Layouts are named by their
/// portrait size (BackBufferSize); the board is the landscape screen.
/// </summary>
public static class Constants
{
    public static int BOARD_WIDTH;
    public static int BOARD_HEIGHT;
    public static int AlmanacHeaderY;
    public static int SMALL_SEEDPACKET_WIDTH;
    public static int SMALL_SEEDPACKET_HEIGHT;
    public static int SEED_PACKET_HORIZ_GAP;
    public static int DIALOG_HEADER_OFFSET;
    public static TRect Almanac_CloseButtonRect;
    public static TRect Almanac_PlantScrollRect;
    public static Point BackBufferSize;
    /// <summary>
    /// The layout's folder between slashes, as in "/480x800/".
    /// </summary>
    public static string ImageSubPath;
    /// <summary>
    /// Scales a length from the 800x600 PC screen into this layout.
    /// </summary>
    public static float S;

    /// <summary>
    /// Scales a length given for the 320x480 layout into this layout.
    /// </summary>
    public static float InvertAndScale(float theNum)
    {
        return theNum * BackBufferSize.X / 320f;
    }

    /// <summary>
    /// Sets the values of the 320x480 layout, or of the 480x800 one.
    /// </summary>
    public static void Init(bool theSmallLayout)
    {
        BackBufferSize = theSmallLayout ? new Point(320, 480) : new Point(480, 800);
        BOARD_WIDTH = BackBufferSize.Y;
        BOARD_HEIGHT = BackBufferSize.X;
        ImageSubPath = "/" + BackBufferSize.X + "x" + BackBufferSize.Y + "/";
        S = BOARD_HEIGHT / 600f;
        // The size of one cel of the seed packet sheet.
        SMALL_SEEDPACKET_WIDTH = theSmallLayout ? 54 : 81;
        SMALL_SEEDPACKET_HEIGHT = theSmallLayout ? 35 : 53;
        SEED_PACKET_HORIZ_GAP = (int)InvertAndScale(2);
        AlmanacHeaderY = (int)InvertAndScale(10);
        DIALOG_HEADER_OFFSET = (int)InvertAndScale(6);
        // The close button's image, in the bottom right corner of the board.
        Almanac_CloseButtonRect = theSmallLayout ? new TRect(388, 283, 82, 31) : new TRect(662, 424, 123, 47);
        Almanac_PlantScrollRect = new TRect((int)InvertAndScale(20), (int)InvertAndScale(50), BOARD_WIDTH - (int)InvertAndScale(40), (int)InvertAndScale(200));
    }
}
