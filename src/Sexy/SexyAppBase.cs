/*
 * Holds the app's managers and a queue of widgets to dispose. SafeDeleteWidget queues each widget
 * at most once, and ProcessSafeDeleteList disposes the whole queue and empties it.
 */
using System.Collections.Generic;

namespace Sexy;

public class SexyAppBase
{
    public WidgetManager mWidgetManager;
    public ResourceManager mResourceManager;
    public SoundManager mSoundManager;
    public ScreenScales mScreenScales;
    private readonly List<Widget> mSafeDeleteList = new List<Widget>();

    /// <summary>
    /// The widget is disposed once the frame is over.
    /// </summary>
    public void SafeDeleteWidget(Widget theWidget)
    {
        // The Contains check keeps a widget from being disposed twice in one pass.
        if (!mSafeDeleteList.Contains(theWidget))
            mSafeDeleteList.Add(theWidget);
    }

    protected void ProcessSafeDeleteList()
    {
        foreach (Widget aWidget in mSafeDeleteList.ToArray())
            aWidget.Dispose();
        mSafeDeleteList.Clear();
    }
}
