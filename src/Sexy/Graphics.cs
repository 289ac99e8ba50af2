using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Sexy;

/// <summary>
/// Draws into the frame's one SpriteBatch, which is begun with the screen scale, so coordinates are
/// virtual-screen pixels. Each Graphics adds its widget's translation, clips to mClipRect (kept in
/// virtual-screen coordinates) and applies its colour, scale and draw mode. Colours and textures
/// are premultiplied.
/// </summary>
public class Graphics
{
    public enum DrawMode
    {
        DRAWMODE_NORMAL,
        DRAWMODE_ADDITIVE
    }

    public static SpriteBatch spriteBatch;
    private static Texture2D sWhiteTexture;
    private static Matrix sTransform;
    /// <summary>
    /// The blend state the batch was begun with; null while it is not begun.
    /// </summary>
    private static BlendState sBatchBlendState;
    private static readonly BlendState sAdditive = new BlendState
    {
        ColorSourceBlend = Blend.One,
        AlphaSourceBlend = Blend.One,
        ColorDestinationBlend = Blend.One,
        AlphaDestinationBlend = Blend.One
    };

    public float mTransX;
    public float mTransY;
    public TRect mClipRect;
    public SexyColor mColor = SexyColor.White;
    public bool mColorizeImages;
    public Font mFont;
    public float mScaleX = 1f;
    public float mScaleY = 1f;
    /// <summary>
    /// The point, relative to where an image is drawn, that stays in place when it is scaled.
    /// </summary>
    public float mScaleOrigX;
    public float mScaleOrigY;
    public DrawMode mDrawMode = DrawMode.DRAWMODE_NORMAL;

    public GraphicsDevice GraphicsDevice => spriteBatch.GraphicsDevice;

    public Graphics(float theTransX, float theTransY, TRect theClipRect)
    {
        mTransX = theTransX;
        mTransY = theTransY;
        mClipRect = theClipRect;
    }

    /// <summary>
    /// Begins the frame's batch; theTransform maps the virtual screen onto the back buffer.
    /// </summary>
    public static void BeginFrame(GraphicsDevice theDevice, Matrix theTransform)
    {
        if (spriteBatch == null)
        {
            spriteBatch = new SpriteBatch(theDevice);
            sWhiteTexture = new Texture2D(theDevice, 1, 1);
            sWhiteTexture.SetData(new[] { Color.White });
        }
        sTransform = theTransform;
        BeginBatch(BlendState.AlphaBlend);
    }

    private static void BeginBatch(BlendState theBlendState)
    {
        spriteBatch.Begin(SpriteSortMode.Deferred, theBlendState, SamplerState.LinearClamp, DepthStencilState.None, RasterizerState.CullNone, null, sTransform);
        sBatchBlendState = theBlendState;
    }

    /// <summary>
    /// A copy with the same translation, clip and state.
    /// </summary>
    public static Graphics GetNew(Graphics g)
    {
        return (Graphics)g.MemberwiseClone();
    }

    /// <summary>
    /// Puts the colour, scale and draw mode back to their defaults.
    /// </summary>
    public void PrepareForReuse()
    {
        mColor = SexyColor.White;
        mColorizeImages = false;
        mScaleX = mScaleY = 1f;
        mScaleOrigX = mScaleOrigY = 0f;
        mDrawMode = DrawMode.DRAWMODE_NORMAL;
    }

    public void SetColor(SexyColor theColor)
    {
        mColor = theColor;
    }

    public void SetColorizeImages(bool theColorizeImages)
    {
        mColorizeImages = theColorizeImages;
    }

    public void SetFont(Font theFont)
    {
        mFont = theFont;
    }

    public void SetScale(float theScale)
    {
        mScaleX = theScale;
        mScaleY = theScale;
    }

    public void SetDrawMode(DrawMode theDrawMode)
    {
        mDrawMode = theDrawMode;
    }

    public TRect GetClipRect()
    {
        return mClipRect;
    }

    /// <summary>
    /// Ends the batch, so that code can draw on the device directly.
    /// </summary>
    public void EndFrame()
    {
        if (sBatchBlendState == null)
            return;
        spriteBatch.End();
        sBatchBlendState = null;
    }

    /// <summary>
    /// Begins the batch again after EndFrame; it draws without the scissor test.
    /// </summary>
    public void EndHardwareClip()
    {
        PrepareBatch();
    }

    private void PrepareBatch()
    {
        BlendState aBlendState = mDrawMode == DrawMode.DRAWMODE_ADDITIVE ? sAdditive : BlendState.AlphaBlend;
        if (sBatchBlendState == aBlendState)
            return;
        if (sBatchBlendState != null)
            spriteBatch.End();
        BeginBatch(aBlendState);
    }

    private static Color XnaColor(SexyColor theColor)
    {
        return new Color(theColor.R, theColor.G, theColor.B, theColor.A);
    }

    public void FillRect(int theX, int theY, int theWidth, int theHeight)
    {
        TRect aRect = new TRect((int)(theX + mTransX), (int)(theY + mTransY), theWidth, theHeight).Intersection(mClipRect);
        if (aRect.mWidth <= 0 || aRect.mHeight <= 0)
            return;
        PrepareBatch();
        spriteBatch.Draw(sWhiteTexture, aRect, XnaColor(mColor));
    }

    /// <summary>
    /// Draws the image with its top left at (theX, theY), scaled by mScaleX and mScaleY about the
    /// scale origin.
    /// </summary>
    public void DrawImage(Image theImage, float theX, float theY)
    {
        float aWidth = theImage.mWidth * mScaleX;
        float aHeight = theImage.mHeight * mScaleY;
        DrawTexture(theImage, theX + mScaleOrigX * (1f - mScaleX), theY + mScaleOrigY * (1f - mScaleY), aWidth, aHeight, new TRect(0, 0, theImage.mWidth, theImage.mHeight));
    }

    /// <summary>
    /// Stretches theSrcRect, a rectangle of the image, over theDestRect.
    /// </summary>
    public void DrawImage(Image theImage, TRect theDestRect, TRect theSrcRect)
    {
        DrawTexture(theImage, theDestRect.mX, theDestRect.mY, theDestRect.mWidth, theDestRect.mHeight, theSrcRect);
    }

    private void DrawTexture(Image theImage, float theX, float theY, float theWidth, float theHeight, TRect theSrcRect)
    {
        if (theWidth <= 0 || theHeight <= 0)
            return;
        float aLeft = theX + mTransX;
        float aTop = theY + mTransY;
        float aClipLeft = Math.Max(aLeft, mClipRect.mX);
        float aClipTop = Math.Max(aTop, mClipRect.mY);
        float aClipRight = Math.Min(aLeft + theWidth, mClipRect.mX + mClipRect.mWidth);
        float aClipBottom = Math.Min(aTop + theHeight, mClipRect.mY + mClipRect.mHeight);
        if (aClipRight <= aClipLeft || aClipBottom <= aClipTop)
            return;
        // The source is cut by the same share as the destination.
        float aSrcPerPixelX = theSrcRect.mWidth / theWidth;
        float aSrcPerPixelY = theSrcRect.mHeight / theHeight;
        float aSrcLeft = theImage.mS + theSrcRect.mX + (aClipLeft - aLeft) * aSrcPerPixelX;
        float aSrcTop = theImage.mT + theSrcRect.mY + (aClipTop - aTop) * aSrcPerPixelY;
        Rectangle aSrc = new Rectangle((int)Math.Round(aSrcLeft), (int)Math.Round(aSrcTop),
            Math.Max(1, (int)Math.Round((aClipRight - aClipLeft) * aSrcPerPixelX)), Math.Max(1, (int)Math.Round((aClipBottom - aClipTop) * aSrcPerPixelY)));
        PrepareBatch();
        spriteBatch.Draw(theImage.Texture, new Vector2(aClipLeft, aClipTop), aSrc, mColorizeImages ? XnaColor(mColor) : Color.White, 0f, Vector2.Zero,
            new Vector2((aClipRight - aClipLeft) / aSrc.Width, (aClipBottom - aClipTop) / aSrc.Height), SpriteEffects.None, 0f);
    }

    /// <summary>
    /// Draws a box from a component image cut in three by three: the corners keep their size, the
    /// edges and the centre stretch.
    /// </summary>
    public void DrawImageBox(TRect theDest, Image theComponentImage, bool theDrawCenter = true)
    {
        int aCornerWidth = theComponentImage.mWidth / 3;
        int aCornerHeight = theComponentImage.mHeight / 3;
        int[] aSrcX = { 0, aCornerWidth, theComponentImage.mWidth - aCornerWidth };
        int[] aSrcY = { 0, aCornerHeight, theComponentImage.mHeight - aCornerHeight };
        int[] aSrcWidth = { aCornerWidth, theComponentImage.mWidth - 2 * aCornerWidth, aCornerWidth };
        int[] aSrcHeight = { aCornerHeight, theComponentImage.mHeight - 2 * aCornerHeight, aCornerHeight };
        int[] aDestX = { theDest.mX, theDest.mX + aCornerWidth, theDest.mX + theDest.mWidth - aCornerWidth };
        int[] aDestY = { theDest.mY, theDest.mY + aCornerHeight, theDest.mY + theDest.mHeight - aCornerHeight };
        int[] aDestWidth = { aCornerWidth, theDest.mWidth - 2 * aCornerWidth, aCornerWidth };
        int[] aDestHeight = { aCornerHeight, theDest.mHeight - 2 * aCornerHeight, aCornerHeight };
        for (int aRow = 0; aRow < 3; aRow++)
        {
            for (int aCol = 0; aCol < 3; aCol++)
            {
                if (aRow == 1 && aCol == 1 && !theDrawCenter)
                    continue;
                DrawImage(theComponentImage, new TRect(aDestX[aCol], aDestY[aRow], aDestWidth[aCol], aDestHeight[aRow]),
                    new TRect(aSrcX[aCol], aSrcY[aRow], aSrcWidth[aCol], aSrcHeight[aRow]));
            }
        }
    }

    /// <summary>
    /// Draws in mFont and mColor with the top of the text at theY; text is not clipped.
    /// </summary>
    public void DrawString(string theString, float theX, float theY, float theScale = 1f)
    {
        PrepareBatch();
        mFont.DrawString(spriteBatch, theString, new Vector2(theX + mTransX, theY + mTransY), XnaColor(mColor), theScale);
    }
}
