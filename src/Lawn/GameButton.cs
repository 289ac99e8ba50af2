using Sexy;

namespace Lawn;

/// <summary>
/// A button that is not a widget: its owner resizes, updates, draws and asks it, with coordinates
/// relative to mParentWidget.
/// </summary>
public class GameButton
{
    public int mId;
    public int mX;
    public int mY;
    public int mWidth;
    public int mHeight;
    public Image mButtonImage;
    public Image mOverImage;
    public Image mDownImage;
    /// <summary>
    /// The label's colour at rest and under the mouse.
    /// </summary>
    public SexyColor[] mColors = { SexyColor.White, SexyColor.White };
    public Widget mParentWidget;
    public Font mFont;
    public int mTextOffsetX;
    public int mTextOffsetY;
    public bool mIsOver;
    public bool mIsDown;

    public GameButton(int theId, Widget theParent)
    {
        mId = theId;
        mParentWidget = theParent;
    }

    public void SetFont(Font theFont)
    {
        mFont = theFont;
    }

    public void Resize(int theX, int theY, int theWidth, int theHeight)
    {
        mX = theX;
        mY = theY;
        mWidth = theWidth;
        mHeight = theHeight;
    }

    public void Update()
    {
        mIsOver = IsMouseOver();
        mIsDown = mIsOver && (GlobalStaticVars.gSexyAppBase.mWidgetManager.mDownButtons & 1) != 0;
    }

    public void Draw(Graphics g)
    {
        Image aImage = (mIsDown ? mDownImage : null) ?? (mIsOver ? mOverImage : null) ?? mButtonImage;
        if (aImage != null)
            g.DrawImage(aImage, mX, mY);
    }

    public void Dispose()
    {
    }

    /// <summary>
    /// Whether the mouse is on the button; never while a dialog other than the one holding the
    /// button has the focus.
    /// </summary>
    public bool IsMouseOver()
    {
        WidgetManager aManager = GlobalStaticVars.gSexyAppBase.mWidgetManager;
        if (aManager.mFocusWidget is LawnDialog aDialog)
        {
            Widget aWidget = mParentWidget;
            while (aWidget != null && aWidget != aDialog)
                aWidget = aWidget.mParent;
            if (aWidget == null)
                return false;
        }
        CGPoint aPos = mParentWidget.GetAbsPos();
        return new TRect(mX, mY, mWidth, mHeight).Contains(aManager.mLastMouseX - (int)aPos.X, aManager.mLastMouseY - (int)aPos.Y);
    }
}
