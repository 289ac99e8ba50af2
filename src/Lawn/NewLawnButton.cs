/*
 * A Widget button that picks its look from the inherited mIsOver, mIsDown and mDisabled states.
 * Draw uses a supplied image, or else stretches the three dialog button pieces, and then centres
 * the label. MouseUp reports a click to the listener by mId.
 */
using Sexy;

namespace Lawn;

/// <summary>
/// A button showing mButtonImage at rest, mOverImage under the mouse and mDownImage while pressed
/// (each falls back to the resting image). Without images it draws the dialog button pieces under
/// its label. A click tells its listener.
/// </summary>
public class NewLawnButton : Widget
{
    public int mId;
    public ButtonListener mButtonListener;
    public Image mButtonImage;
    public Image mOverImage;
    public Image mDownImage;
    public Font mFont;
    public string mLabel;
    public int mTextOffsetX;
    public int mTextOffsetY;
    public int mButtonOffsetX;
    public int mButtonOffsetY;
    public bool mInverted;
    public bool mBtnNoDraw;

    public NewLawnButton(Image theComponentImage, int theId, ButtonListener theListener)
    {
        mButtonImage = theComponentImage;
        mId = theId;
        mButtonListener = theListener;
    }

    public void SetFont(Font theFont)
    {
        mFont = theFont;
    }

    public override void Draw(Graphics g)
    {
        if (mBtnNoDraw)
            return;
        // The pressed look needs the mouse still over the button, so dragging off it shows the
        // resting look.
        bool aIsDown = mIsDown && mIsOver && !mDisabled;
        // A disabled button always shows its resting image.
        Image aImage = (aIsDown ? mDownImage : null) ?? (mIsOver && !mDisabled ? mOverImage : null) ?? mButtonImage;
        if (aImage != null)
        {
            // The offsets move only the image; the piece drawing ignores them.
            g.DrawImage(aImage, mButtonOffsetX, mButtonOffsetY);
        }
        else
        {
            Image aLeft = aIsDown ? AtlasResources.IMAGE_BUTTON_DOWN_LEFT : AtlasResources.IMAGE_BUTTON_LEFT;
            Image aMiddle = aIsDown ? AtlasResources.IMAGE_BUTTON_DOWN_MIDDLE : AtlasResources.IMAGE_BUTTON_MIDDLE;
            Image aRight = aIsDown ? AtlasResources.IMAGE_BUTTON_DOWN_RIGHT : AtlasResources.IMAGE_BUTTON_RIGHT;
            g.DrawImage(aLeft, 0, 0);
            // The middle piece fills the gap between the caps: 100 wide with 15-pixel caps gives
            // 70.
            g.DrawImage(aMiddle, new TRect(aLeft.mWidth, 0, mWidth - aLeft.mWidth - aRight.mWidth, aMiddle.mHeight), new TRect(0, 0, aMiddle.mWidth, aMiddle.mHeight));
            g.DrawImage(aRight, mWidth - aRight.mWidth, 0);
        }
        if (mLabel != null)
            TodCommon.TodDrawString(g, mLabel, mWidth / 2 + mTextOffsetX, (mHeight - mFont.GetHeight()) / 2 + mTextOffsetY, mFont, SexyColor.White, DrawStringJustification.Center);
    }

    public override void MouseUp(int x, int y, int theBtnNum, int theClickCount)
    {
        // A click counts when the enabled button is released inside its own 0-to-width,
        // 0-to-height area.
        if (!mDisabled && new TRect(0, 0, mWidth, mHeight).Contains(x, y))
            mButtonListener?.ButtonDepress(mId);
    }
}
