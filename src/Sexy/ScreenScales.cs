using System;

namespace Sexy;

/// <summary>
/// Maps the virtual screen onto the back buffer: scaled by mScaleFactor, then moved by mTransX and
/// mTransY to centre it.
/// </summary>
public class ScreenScales
{
    public int mVirtualWidth;
    public int mVirtualHeight;
    public float mTransX;
    public float mTransY;
    public float mScaleFactor = 1f;

    public void Init(int theBackBufferWidth, int theBackBufferHeight, int theVirtualWidth, int theVirtualHeight)
    {
        mVirtualWidth = theVirtualWidth;
        mVirtualHeight = theVirtualHeight;
        mScaleFactor = Math.Min(theBackBufferWidth / (float)theVirtualWidth, theBackBufferHeight / (float)theVirtualHeight);
        mTransX = (theBackBufferWidth - theVirtualWidth * mScaleFactor) / 2f;
        mTransY = (theBackBufferHeight - theVirtualHeight * mScaleFactor) / 2f;
    }

    /// <summary>
    /// Turns a virtual-screen rectangle into back-buffer pixels.
    /// </summary>
    public void Scale(ref TRect theRect)
    {
        theRect = new TRect((int)(theRect.mX * mScaleFactor + mTransX), (int)(theRect.mY * mScaleFactor + mTransY),
            (int)(theRect.mWidth * mScaleFactor), (int)(theRect.mHeight * mScaleFactor));
    }
}
