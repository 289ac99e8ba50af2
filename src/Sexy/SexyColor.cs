using Microsoft.Xna.Framework;

namespace Sexy;

/// <summary>
/// A colour as the drawing code uses it: premultiplied, like the textures it tints.
/// </summary>
public struct SexyColor
{
    public int R;
    public int G;
    public int B;
    public int A;

    public static readonly SexyColor Black = new SexyColor(0, 0, 0);
    public static readonly SexyColor White = new SexyColor(255, 255, 255);

    public SexyColor(int theRed, int theGreen, int theBlue, int theAlpha = 255)
    {
        R = theRed;
        G = theGreen;
        B = theBlue;
        A = theAlpha;
    }

    public static implicit operator SexyColor(Color theColor)
    {
        return new SexyColor(theColor.R, theColor.G, theColor.B, theColor.A);
    }
}
