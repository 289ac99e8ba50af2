/*
 * The root of the widget tree, which runs each frame's update and draw passes and routes mouse
 * input. UpdateFrame and DrawScreen walk the children depth first in list order, so later children
 * draw on top. Hit testing walks the list the other way, so the front widget wins. A press goes to
 * the hovered widget, which then gets the drags and the release even if the cursor leaves it.
 * Overlays requested during drawing are drawn after the whole tree and then forgotten.
 */
using System.Collections.Generic;

namespace Sexy;

/// <summary>
/// The root widget: it updates and draws the tree and hands the mouse, in virtual-screen
/// coordinates, to the deepest visible widget under it.
/// </summary>
public class WidgetManager : Widget
{
    public Widget mFocusWidget;
    public Widget mOverWidget;
    /// <summary>
    /// The widget that got the press; drags and the release go to it.
    /// </summary>
    public Widget mLastDownWidget;
    public int mLastMouseX;
    public int mLastMouseY;
    /// <summary>
    /// One bit a button; bit 0 is the left button.
    /// </summary>
    public int mDownButtons;
    private readonly List<Widget> mDeferredOverlayWidgets = new List<Widget>();

    public WidgetManager(int theWidth, int theHeight)
    {
        // The manager points at itself, so children added to it are linked to a manager at once.
        mWidgetManager = this;
        mWidth = theWidth;
        mHeight = theHeight;
        mClip = false;
    }

    public void SetFocus(Widget theWidget)
    {
        mFocusWidget = theWidget;
    }

    public void DeferOverlay(Widget theWidget)
    {
        mDeferredOverlayWidgets.Add(theWidget);
    }

    /// <summary>
    /// Forgets a widget that leaves the tree.
    /// </summary>
    public void WidgetRemoved(Widget theWidget)
    {
        if (mFocusWidget == theWidget)
            mFocusWidget = null;
        if (mOverWidget == theWidget)
            mOverWidget = null;
        if (mLastDownWidget == theWidget)
            mLastDownWidget = null;
        theWidget.mIsOver = false;
        theWidget.mIsDown = false;
    }

    public void UpdateFrame()
    {
        UpdateAll(this);
    }

    private static void UpdateAll(Widget theWidget)
    {
        // Iterates a copy, so an Update may add or remove siblings without breaking the loop.
        foreach (Widget aWidget in theWidget.mWidgets.ToArray())
        {
            aWidget.Update();
            UpdateAll(aWidget);
        }
    }

    public void DrawScreen(Graphics g)
    {
        DrawAll(this, g);
        foreach (Widget aWidget in mDeferredOverlayWidgets.ToArray())
        {
            CGPoint aPos = aWidget.GetAbsPos();
            // Overlays use the widget's absolute position but the root clip rather than the
            // widget's own clipped bounds.
            aWidget.DrawOverlay(new Graphics(g.mTransX + aPos.X, g.mTransY + aPos.Y, g.mClipRect));
        }
        // Because the list is cleared, a widget must call DeferOverlay again each frame to keep
        // its overlay.
        mDeferredOverlayWidgets.Clear();
    }

    private static void DrawAll(Widget theParent, Graphics g)
    {
        foreach (Widget aWidget in theParent.mWidgets.ToArray())
        {
            if (!aWidget.mVisible)
                continue;
            Graphics aGraphics = new Graphics(g.mTransX + aWidget.mX, g.mTransY + aWidget.mY, g.mClipRect);
            if (aWidget.mClip)
                aGraphics.mClipRect = g.mClipRect.Intersection(new TRect((int)aGraphics.mTransX, (int)aGraphics.mTransY, aWidget.mWidth, aWidget.mHeight));
            aWidget.Draw(aGraphics);
            DrawAll(aWidget, aGraphics);
        }
    }

    /// <summary>
    /// The deepest visible widget at (x, y), given relative to theParent; front children first.
    /// </summary>
    private static Widget GetWidgetAt(Widget theParent, int x, int y)
    {
        for (int i = theParent.mWidgets.Count - 1; i >= 0; i--)
        {
            Widget aWidget = theParent.mWidgets[i];
            if (aWidget.mVisible && new TRect(aWidget.mX, aWidget.mY, aWidget.mWidth, aWidget.mHeight).Contains(x, y))
                return GetWidgetAt(aWidget, x - aWidget.mX, y - aWidget.mY) ?? aWidget;
        }
        return null;
    }

    public void MouseMove(int x, int y)
    {
        bool aMoved = x != mLastMouseX || y != mLastMouseY;
        mLastMouseX = x;
        mLastMouseY = y;
        // Drags are sent only while a press is held and the point has actually changed, in
        // coordinates relative to the pressed widget.
        if (mLastDownWidget != null && aMoved)
        {
            CGPoint aPos = mLastDownWidget.GetAbsPos();
            mLastDownWidget.MouseDrag(x - (int)aPos.X, y - (int)aPos.Y);
        }
        Widget aOverWidget = GetWidgetAt(this, x, y);
        if (aOverWidget == mOverWidget)
            return;
        if (mOverWidget != null)
            mOverWidget.mIsOver = false;
        mOverWidget = aOverWidget;
        if (aOverWidget != null)
            aOverWidget.mIsOver = true;
    }

    public override void MouseDown(int x, int y, int theClickCount)
    {
        // Updating the hover first makes the press go to the widget currently under the point.
        MouseMove(x, y);
        mDownButtons |= 1;
        mLastDownWidget = mOverWidget;
        if (mLastDownWidget == null)
            return;
        mLastDownWidget.mIsDown = true;
        CGPoint aPos = mLastDownWidget.GetAbsPos();
        mLastDownWidget.MouseDown(x - (int)aPos.X, y - (int)aPos.Y, theClickCount);
    }

    public override void MouseUp(int x, int y, int theClickCount)
    {
        MouseMove(x, y);
        mDownButtons &= ~1;
        Widget aWidget = mLastDownWidget;
        mLastDownWidget = null;
        if (aWidget == null)
            return;
        aWidget.mIsDown = false;
        CGPoint aPos = aWidget.GetAbsPos();
        aWidget.MouseUp(x - (int)aPos.X, y - (int)aPos.Y, theClickCount);
    }

    /// <summary>
    /// The wheel goes to the focused widget.
    /// </summary>
    public override void MouseWheel(int theDelta)
    {
        mFocusWidget?.MouseWheel(theDelta);
    }
}
