/*
 * A widget that draws one string in a set font, colour and scale, anchored to its top edge and
 * aligned by its justification.
 */
using Sexy;
using Sexy.VelneRio;
using Color = Microsoft.Xna.Framework.Color;

namespace Lawn
{
    public class Label : Widget
    {
        public string mText;
        public Font mFont;
        public double mScale;
        public Color mColor;
        public DrawStringJustification mDrawStringJustification;

        public Label(string text, Font font, Color color, double scale = 1.0,
            DrawStringJustification just = DrawStringJustification.Left)
        {
            mText = text;
            mFont = font;
            mScale = scale;
            mColor = color;
            mDrawStringJustification = just;
        }

        public override void Draw(Graphics g)
        {
            base.Draw(g);

            int anchorX = 0;
            int anchorY = 0;

            // The anchor x follows the justification: 0 for left, mWidth for right, and mWidth/2
            // for centre. TodDrawString then aligns the text against that point, so right and
            // centre text need mWidth to be set.
            if (mDrawStringJustification == DrawStringJustification.Right)
            {
                anchorX += mWidth;
            }

            if (mDrawStringJustification == DrawStringJustification.Center)
            {
                anchorX += mWidth / 2;
            }
            
            TodCommon.TodDrawString(g, mText, anchorX, anchorY, mFont,(SexyColor)mColor,mDrawStringJustification,
                (float)mScale);
        }
    }
}
