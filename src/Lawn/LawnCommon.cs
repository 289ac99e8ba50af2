/*
 * Passes the rectangle, component image and centre flag unchanged to Graphics.DrawImageBox.
 */
using Sexy;

namespace Lawn;

public static class LawnCommon
{
    public static void DrawImageBox(Graphics g, TRect theRect, Image theComponentImage, bool theDrawCenter = true)
    {
        g.DrawImageBox(theRect, theComponentImage, theDrawCenter);
    }
}
