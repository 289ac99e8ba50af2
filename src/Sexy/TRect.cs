/*
 * Small value types for integer rectangles, integer and float points, and edge insets. A TRect is
 * half-open: Contains counts the left and top edges but not the right and bottom ones.
 * Intersection clamps its width and height at zero. A TRect converts implicitly to the XNA
 * Rectangle.
 */
using System;
using Microsoft.Xna.Framework;

namespace Sexy;

public struct TRect
{
    public int mX;
    public int mY;
    public int mWidth;
    public int mHeight;

    public TRect(int theX, int theY, int theWidth, int theHeight)
    {
        mX = theX;
        mY = theY;
        mWidth = theWidth;
        mHeight = theHeight;
    }

    public bool Contains(int theX, int theY)
    {
        // For example, a 10x10 rect at (0,0) contains (9,9) but not (10,0).
        return theX >= mX && theY >= mY && theX < mX + mWidth && theY < mY + mHeight;
    }

    /// <summary>
    /// Rectangles that do not overlap give an empty rectangle.
    /// </summary>
    public TRect Intersection(TRect theRect)
    {
        int aLeft = Math.Max(mX, theRect.mX);
        int aTop = Math.Max(mY, theRect.mY);
        int aRight = Math.Min(mX + mWidth, theRect.mX + theRect.mWidth);
        int aBottom = Math.Min(mY + mHeight, theRect.mY + theRect.mHeight);
        // For (0,0,10,10) and (5,5,10,10) this gives (5,5,5,5); for disjoint rects the size clamps
        // to 0, but the position stays at the larger corner.
        return new TRect(aLeft, aTop, Math.Max(0, aRight - aLeft), Math.Max(0, aBottom - aTop));
    }

    public static implicit operator Rectangle(TRect theRect)
    {
        return new Rectangle(theRect.mX, theRect.mY, theRect.mWidth, theRect.mHeight);
    }
}

public struct TPoint
{
    public int mX;
    public int mY;

    public int x => mX;
    public int y => mY;

    public TPoint(int theX, int theY)
    {
        mX = theX;
        mY = theY;
    }
}

public struct CGPoint
{
    public float X;
    public float Y;

    public CGPoint(float theX, float theY)
    {
        X = theX;
        Y = theY;
    }
}

public class Insets
{
    public int mLeft;
    public int mTop;
    public int mRight;
    public int mBottom;

    public Insets(int theLeft, int theTop, int theRight, int theBottom)
    {
        mLeft = theLeft;
        mTop = theTop;
        mRight = theRight;
        mBottom = theBottom;
    }
}
