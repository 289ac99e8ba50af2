/*
 * Main-menu button that draws a shared background image with an icon on top and grows a little
 * while it is held down. MakeNewButton sets it up with no button images, so Draw paints only these
 * two images. Update moves a 0 to 10 counter that Draw turns into a scale.
 */
using Sexy;

namespace Lawn;

public class MainMenuButton : NewLawnButton
{
    public Image mTopImage;
    public int mTopImageOffsetX;
    public int mTopImageOffsetY;
    /// <summary>
    /// Counts frames of pressing, up to SCALER_MAX_VALUE, and falls back by one per frame after
    /// release.
    /// </summary>
    public int mScaler = 0;
    public const int SCALER_MAX_VALUE = 10;

    public MainMenuButton(Image theComponentImage, int theId, ButtonListener theListener) : base(theComponentImage, theId, theListener)
    {
    }

    public static MainMenuButton MakeNewButton(int theId, ButtonListener theListener, Font theFont, Image theImage, int theX = 0, int theY = 0)
    {
        var newButton = new MainMenuButton(null, theId, theListener);
        newButton.SetFont(theFont != null ? theFont : Resources.FONT_BRIANNETOD12);
        // The size comes from the background image, so the click area matches what Draw paints.
        newButton.mWidth = AtlasResources.IMAGE_MENUSTYLEFREE_BG.mWidth;
        newButton.mHeight = AtlasResources.IMAGE_MENUSTYLEFREE_BG.mHeight;
        newButton.mButtonImage = null;
        newButton.mOverImage = null;
        newButton.mDownImage = null;
        newButton.mHasAlpha = true;
        newButton.mHasTransparencies = true;
        newButton.mTopImage = theImage;
        newButton.mTextOffsetX = 32;
        newButton.mTextOffsetY = 45;
        newButton.mClip = false;
        
        newButton.mTopImageOffsetX = theX;
        newButton.mTopImageOffsetY = theY;
        return newButton;
    }

    public override void Update()
    {
        base.Update();
        // Pressing over an enabled button grows it; mInverted reverses which state grows.
        if ((mIsDown && mIsOver && !mDisabled) ^ mInverted)
        {
            if (mScaler < MainMenuButton.SCALER_MAX_VALUE)
                mScaler++;
        }
        else if (mScaler > 0)
            mScaler--;
    }

    public override void Draw(Graphics g)
    {
        if (mBtnNoDraw) return;
        // Scale goes from 1.0 up to 1.2 at the counter maximum of 10, e.g. 5 frames held gives
        // 1.1.
        float s = 1.0f + (float)mScaler / 50;
        g.SetScale(s);
        g.mScaleOrigX = 1.0f;
        g.mScaleOrigY = 1.0f;
        g.DrawImage(AtlasResources.IMAGE_MENUSTYLEFREE_BG, mButtonOffsetX, mButtonOffsetY);
        g.DrawImage(mTopImage, mButtonOffsetX + mTopImageOffsetX , mButtonOffsetY + mTopImageOffsetY);
        // Resets the scale so later drawing with the same Graphics is not enlarged.
        g.SetScale(1.0f);
    }
}
