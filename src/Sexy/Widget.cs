/*
 * The base node of the widget tree. Each widget holds its rectangle, state flags and an ordered
 * list of children, and its default Draw, Update and mouse handlers do nothing. AddWidget and
 * RemoveWidget keep mParent and the mWidgetManager link in step. They pass AddedToManager and
 * RemovedFromManager down the subtree, so a whole branch joins or leaves the manager together.
 * Later children sit in front, and BringToFront moves a child to the end of the list.
 */
using System.Collections.Generic;

namespace Sexy;

/// <summary>
/// A rectangle of the screen with children. Positions are relative to the parent; the
/// WidgetManager is the root.
/// </summary>
public class Widget
{
    public int mX;
    public int mY;
    public int mWidth;
    public int mHeight;
    /// <summary>
    /// Drawing is cut to the widget's bounds while this is set.
    /// </summary>
    public bool mClip = true;
    public bool mVisible = true;
    public bool mIsDown;
    public bool mIsOver;
    public bool mDisabled;
    public bool mHasAlpha;
    public bool mHasTransparencies;
    public Widget mParent;
    public List<Widget> mWidgets = new List<Widget>();
    public WidgetManager mWidgetManager;

    public virtual void Draw(Graphics g)
    {
    }

    /// <summary>
    /// Called after every widget has drawn, for a widget that asked with DeferOverlay.
    /// </summary>
    public virtual void DrawOverlay(Graphics g)
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Dispose()
    {
        // Disposes the children from a copy, so a child's Dispose may change mWidgets during the
        // loop.
        foreach (Widget aWidget in mWidgets.ToArray())
            aWidget.Dispose();
    }

    public virtual void Resize(int theX, int theY, int theWidth, int theHeight)
    {
        mX = theX;
        mY = theY;
        mWidth = theWidth;
        mHeight = theHeight;
    }

    public void Resize(TRect theRect)
    {
        Resize(theRect.mX, theRect.mY, theRect.mWidth, theRect.mHeight);
    }

    public virtual void MouseDown(int x, int y, int theClickCount)
    {
        // Forwards as button 0, so subclasses may override either overload.
        MouseDown(x, y, 0, theClickCount);
    }

    public virtual void MouseDown(int x, int y, int theBtnNum, int theClickCount)
    {
    }

    public virtual void MouseUp(int x, int y, int theClickCount)
    {
        MouseUp(x, y, 0, theClickCount);
    }

    public virtual void MouseUp(int x, int y, int theBtnNum, int theClickCount)
    {
    }

    public virtual void MouseDrag(int x, int y)
    {
    }

    public virtual void MouseWheel(int theDelta)
    {
    }

    public virtual void AddedToManager(WidgetManager theWidgetManager)
    {
        mWidgetManager = theWidgetManager;
        foreach (Widget aWidget in mWidgets)
            aWidget.AddedToManager(theWidgetManager);
    }

    public virtual void RemovedFromManager(WidgetManager theWidgetManager)
    {
        foreach (Widget aWidget in mWidgets)
            aWidget.RemovedFromManager(theWidgetManager);
        // Children are removed first; then the manager drops any focus, hover or press reference
        // to this widget.
        theWidgetManager.WidgetRemoved(this);
        mWidgetManager = null;
    }

    public virtual void AddWidget(Widget theWidget)
    {
        if (mWidgets.Contains(theWidget))
            return;
        mWidgets.Add(theWidget);
        theWidget.mParent = this;
        // A child added before its parent joins a manager is linked later, when the parent's
        // AddedToManager recurses.
        if (mWidgetManager != null)
            theWidget.AddedToManager(mWidgetManager);
    }

    /// <summary>
    /// A widget that is not a child is ignored.
    /// </summary>
    public virtual void RemoveWidget(Widget theWidget)
    {
        if (!mWidgets.Remove(theWidget))
            return;
        if (mWidgetManager != null)
            theWidget.RemovedFromManager(mWidgetManager);
        theWidget.mParent = null;
    }

    public void BringToFront(Widget theWidget)
    {
        if (mWidgets.Remove(theWidget))
            mWidgets.Add(theWidget);
    }

    public void DeferOverlay()
    {
        // Does nothing while the widget is not attached to a manager.
        mWidgetManager?.DeferOverlay(this);
    }

    public CGPoint GetAbsPos()
    {
        CGPoint aPos = new CGPoint(0, 0);
        // Sums mX and mY up the parent chain. A child at (5,5) in a parent at (10,20), under a
        // manager at (0,0), gives (15,25).
        for (Widget aWidget = this; aWidget != null; aWidget = aWidget.mParent)
        {
            aPos.X += aWidget.mX;
            aPos.Y += aWidget.mY;
        }
        return aPos;
    }
}
