/*
 * Drives the comic selector and reader through the app's WidgetManager with clicks, drags and
 * wheel turns, calling mFixture.Step between input and checks. Each test opens a ComicSelector as
 * a dialog, opens a comic by clicking its cover, and closes the selector with its close button at
 * the end. The helpers read the reader's page number, the image groups it keeps loaded, and
 * whether an image id is still held by the resource manager.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Sexy;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class ComicTests
{
    /// <summary>
    /// Counts BackFromAlmanac calls, so a test can check the close button reports going back
    /// exactly once.
    /// </summary>
    private sealed class Listener : AlmanacListener
    {
        public int mBacks;

        public void BackFromAlmanac()
        {
            mBacks++;
        }
    }

    private readonly LawnFixture mFixture;

    public ComicTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    private WidgetManager Manager => mFixture.App.mWidgetManager;

    /// <summary>
    /// Adds the selector as a dialog and advances one frame before returning it; theListener may be
    /// null.
    /// </summary>
    private ComicSelector OpenSelector(AlmanacListener theListener = null)
    {
        ComicSelector aSelector = mFixture.Run(() =>
        {
            ComicSelector aNew = new ComicSelector(mFixture.App, theListener);
            mFixture.App.AddDialog(aNew);
            return aNew;
        });
        mFixture.Step();
        return aSelector;
    }

    private ComicReaderWidget OpenComic(ComicSelector theSelector, Comics theComic)
    {
        // Covers are indexed by the Comics value, and the click hits the cover's centre. After one
        // frame the reader is taken from the selector's mComicWidget.
        GameButton aCover = theSelector.mComicButtons[(int)theComic];
        mFixture.Run(() => mFixture.Click(aCover.mX + aCover.mWidth / 2, aCover.mY + aCover.mHeight / 2));
        mFixture.Step();
        return (ComicReaderWidget)theSelector.mComicWidget;
    }

    private void CloseSelector(ComicSelector theSelector)
    {
        mFixture.Run(() => mFixture.Click(theSelector.mCloseButton.mX + 2, theSelector.mCloseButton.mY + 2));
        mFixture.Step();
    }

    /// <summary>
    /// Press, move and release happen in one call with no frame between them. In these tests a
    /// 250-pixel drag to the left turns the page, while 15 pixels to the right does not.
    /// </summary>
    private void Drag(int theFromX, int theToX, int theY)
    {
        mFixture.Run(() =>
        {
            Manager.MouseDown(theFromX, theY, 1);
            Manager.MouseMove(theToX, theY);
            Manager.MouseUp(theToX, theY, 1);
        });
    }

    /// <summary>
    /// Page numbers start at 0; a comic that has just opened reports 0 of 20.
    /// </summary>
    private int Page(ComicReaderWidget theReader) => mFixture.Run(() => theReader.mProgressBar.GetPageNumber());

    /// <summary>
    /// Sorted by length, then by text, so Jalapeno2 comes before Jalapeno19 and Jalapeno20.
    /// </summary>
    private string[] LoadedPages(ComicReaderWidget theReader) => mFixture.Run(() => theReader.mLastLoadedImageGroups.Keys.OrderBy(k => k.Length).ThenBy(k => k).ToArray());

    /// <summary>
    /// An image counts as loaded when GetImageThrow finds it; a KeyNotFoundException means it was
    /// released.
    /// </summary>
    private bool IsLoaded(string theImageId) => mFixture.Run(() =>
    {
        try
        {
            mFixture.App.mResourceManager.GetImageThrow(theImageId);
            return true;
        }
        catch (KeyNotFoundException)
        {
            return false;
        }
    });

    [Fact]
    public void TheSelectorShowsTheCoversAndFollowsTheScreen()
    {
        ComicSelector aSelector = OpenSelector();
        mFixture.Run(() =>
        {
            Assert.Equal((0, 0, 800, 480), (aSelector.mX, aSelector.mY, aSelector.mWidth, aSelector.mHeight));
            Color[] aPixels = mFixture.DrawFrame();
            Assert.Equal(new Color(140, 100, 60), mFixture.PixelAt(aPixels, 4, 240));
            for (int i = 0; i < 14; i++)
            {
                GameButton aCover = aSelector.mComicButtons[i];
                // Fourteen covers sit in two rows of seven, centred 100 apart. For example, cover
                // 8 is in column 1 of row 1, so its centre is at x 200 and its top is 100 below
                // the scroll rectangle's.
                Assert.Equal((100 + i % 7 * 100, Constants.Almanac_PlantScrollRect.mY + i / 7 * 100), (aCover.mX + aCover.mWidth / 2, aCover.mY));
                Assert.Equal(new Color(120, 170, 90), mFixture.PixelAt(aPixels, aCover.mX + 2, aCover.mY + 2));
            }
            TRect aClose = Constants.Almanac_CloseButtonRect;
            Assert.Equal(new Color(170, 130, 80), mFixture.PixelAt(aPixels, aClose.mX + 2, aClose.mY + 2));
            mFixture.App.mScreenScales.mVirtualWidth = 1000;
        });
        mFixture.Step();
        mFixture.Run(() =>
        {
            // The width goes back to 800 first, but the checks still see the 1000-wide layout from
            // the last frame. The selector is centred at (800 - 1000) / 2 = -100, and its buttons
            // move right by 100.
            mFixture.App.mScreenScales.mVirtualWidth = 800;
            Assert.Equal((-100, 1000), (aSelector.mX, aSelector.mWidth));
            Assert.Equal(Constants.Almanac_CloseButtonRect.mX + 100, aSelector.mCloseButton.mX);
            Assert.Equal(200, aSelector.mComicButtons[0].mX + aSelector.mComicButtons[0].mWidth / 2);
        });
        // This frame lays the selector out again at 800 before it is closed.
        mFixture.Step();
        CloseSelector(aSelector);
    }

    [Fact]
    public void ACoverOpensItsComicOnPageOneWithItsNeighbourLoaded()
    {
        ComicSelector aSelector = OpenSelector();
        ComicReaderWidget aReader = OpenComic(aSelector, Comics.CartoonJalapeno);
        mFixture.Run(() =>
        {
            Assert.Contains(aReader, aSelector.mWidgets);
            Assert.Same(aReader, Manager.mFocusWidget);
            Assert.Equal((0, 20), (aReader.mProgressBar.GetPageNumber(), aReader.mProgressBar.mPageCount));
        });
        // Only the open page and the next one have their image groups loaded.
        Assert.Equal(new[] { "DelayLoad_Cartoon_Jalapeno1", "DelayLoad_Cartoon_Jalapeno2" }, LoadedPages(aReader));
        CloseSelector(aSelector);
    }

    [Fact]
    public void ASwipeTurnsThePageAndAShortDragEasesBack()
    {
        ComicSelector aSelector = OpenSelector();
        ComicReaderWidget aReader = OpenComic(aSelector, Comics.CartoonGarlic);
        Drag(400, 150, 240);
        // 45 frames pass before the page number is read.
        mFixture.Step(45);
        Assert.Equal(1, Page(aReader));
        Drag(400, 150, 240);
        mFixture.Step(45);
        Assert.Equal(2, Page(aReader));
        // Page index 2 keeps the groups numbered 2 to 4, its own and both neighbours, because the
        // group names count from 1. The first page's image is released.
        Assert.Equal(new[] { "DelayLoad_Cartoon_Garlic2", "DelayLoad_Cartoon_Garlic3", "DelayLoad_Cartoon_Garlic4" }, LoadedPages(aReader));
        Assert.False(IsLoaded("IMAGE_CARTOON_GARLIC1"));

        Drag(400, 385, 240);
        mFixture.Step(45);
        Assert.Equal(2, Page(aReader));
        mFixture.Run(() =>
        {
            // The page is back in its place.
            Color[] aPixels = mFixture.DrawFrame();
            // Once settled, the page's left edge lies between x 218 and 222.
            Assert.Equal(Color.Black, mFixture.PixelAt(aPixels, 218, 240));
            Assert.NotEqual(Color.Black, mFixture.PixelAt(aPixels, 222, 240));
        });
        CloseSelector(aSelector);
    }

    [Fact]
    public void TheWheelTurnsOnePage()
    {
        ComicSelector aSelector = OpenSelector();
        ComicReaderWidget aReader = OpenComic(aSelector, Comics.CartoonChomper);
        // -120 turns one page forward, -30 alone turns nothing, and +120 turns back.
        mFixture.Run(() => Manager.MouseWheel(-120));
        Assert.Equal(1, Page(aReader));
        mFixture.Run(() => Manager.MouseWheel(-30));
        Assert.Equal(1, Page(aReader));
        mFixture.Run(() => Manager.MouseWheel(120));
        Assert.Equal(0, Page(aReader));
        CloseSelector(aSelector);
    }

    /// <summary>
    /// Shows the toolbar and drags the progress bar to its end: while it is held, the last page's
    /// thumbnail, scaled to 160 high, is drawn beside the page.
    /// </summary>
    private CGPoint DragToTheLastThumbnail(ComicReaderWidget theReader)
    {
        // The click lands mid-page at (400, 300), and 20 frames pass before the bar is looked for
        // among the reader's children.
        mFixture.Run(() => mFixture.Click(400, 300));
        mFixture.Step(20);
        return mFixture.Run(() =>
        {
            Assert.Contains(theReader.mProgressBar, theReader.mWidgets);
            CGPoint aBar = theReader.mProgressBar.GetAbsPos();
            // Presses 20 pixels into the bar and moves to 5 pixels short of its right end. The
            // pixel at (740, 300) is read while the press is still held.
            Manager.MouseDown((int)aBar.X + 20, (int)aBar.Y + 20, 1);
            Manager.MouseMove((int)aBar.X + theReader.mProgressBar.mWidth - 5, (int)aBar.Y + 20);
            Color[] aPixels = mFixture.DrawFrame();
            Assert.Equal(new Color(205, 220, 235), mFixture.PixelAt(aPixels, 740, 300));
            Manager.MouseUp((int)aBar.X + theReader.mProgressBar.mWidth - 5, (int)aBar.Y + 20, 1);
            return aBar;
        });
    }

    [Fact]
    public void TheProgressBarShowsTheThumbnailUnderItAndJumpsOnRelease()
    {
        ComicSelector aSelector = OpenSelector();
        ComicReaderWidget aReader = OpenComic(aSelector, Comics.CartoonJalapeno);
        // The bar sits 78 pixels above the bottom of the 480-high screen.
        Assert.Equal(480 - 78, DragToTheLastThumbnail(aReader).Y);
        // Releasing at the end jumps to page 19, the last of 20, leaving only it and the page
        // before it loaded.
        Assert.Equal(19, Page(aReader));
        Assert.Equal(new[] { "DelayLoad_Cartoon_Jalapeno19", "DelayLoad_Cartoon_Jalapeno20" }, LoadedPages(aReader));
        Assert.False(IsLoaded("IMAGE_CARTOON_JALAPENO1"));
        CloseSelector(aSelector);
    }

    [Fact]
    public void ATapOnThePageNumberChangesWhenItShows()
    {
        ComicSelector aSelector = OpenSelector();
        ComicReaderWidget aReader = OpenComic(aSelector, Comics.CartoonAgave);
        // The first tap on the page number area leaves mAlwaysShowPageNumber false; the second tap
        // sets it and hides the toolbar.
        mFixture.Run(() => mFixture.Click(aReader.mPageNumberRect.mX + 50, aReader.mPageNumberRect.mY + 20));
        mFixture.Step();
        mFixture.Run(() => Assert.False(aReader.mAlwaysShowPageNumber));
        mFixture.Run(() => mFixture.Click(aReader.mPageNumberRect.mX + 50, aReader.mPageNumberRect.mY + 20));
        mFixture.Step();
        mFixture.Run(() =>
        {
            Assert.True(aReader.mAlwaysShowPageNumber);
            Assert.False(aReader.mShowToolbar);
        });
        CloseSelector(aSelector);
    }

    [Fact]
    public void TheReadersCloseButtonWorksOnlyWithTheToolbarAndUnloadsThePages()
    {
        ComicSelector aSelector = OpenSelector();
        ComicReaderWidget aReader = OpenComic(aSelector, Comics.CartoonSunflower);
        // While the toolbar is hidden, a click on the close button only brings the toolbar up.
        mFixture.Run(() => mFixture.Click(aReader.mCloseButton.mX + 5, aReader.mCloseButton.mY + 5));
        mFixture.Step(20);
        mFixture.Run(() =>
        {
            Assert.Contains(aReader, aSelector.mWidgets);
            Assert.True(aReader.mShowToolbar);
            mFixture.Click(aReader.mCloseButton.mX + 5, aReader.mCloseButton.mY + 5);
        });
        mFixture.Step();
        mFixture.Run(() =>
        {
            Assert.DoesNotContain(aReader, aSelector.mWidgets);
            Assert.Same(aSelector, Manager.mFocusWidget);
            // Closing empties the reader's loaded groups and releases both page images and
            // thumbnails.
            Assert.Empty(aReader.mLastLoadedImageGroups);
        });
        Assert.False(IsLoaded("IMAGE_CARTOON_SUNFLOWER1"));
        Assert.False(IsLoaded("IMAGE_THUMBNAIL_CARTOON_SUNFLOWER1"));

        // Opened again, the comic loads its thumbnails again and draws them.
        DragToTheLastThumbnail(OpenComic(aSelector, Comics.CartoonSunflower));
        CloseSelector(aSelector);
    }

    [Fact]
    public void EscapeLeavesTheSelectorOpenAndItsCloseButtonGoesBack()
    {
        Listener aListener = new Listener();
        ComicSelector aSelector = OpenSelector(aListener);
        // One frame gets a keyboard state with Escape held, and the selector must still be among
        // the dialogs afterwards.
        mFixture.Run(() => mFixture.App.UpdateFrame(Mouse.GetState(), new KeyboardState(Keys.Escape)));
        mFixture.Step();
        mFixture.Run(() => Assert.Contains(aSelector, mFixture.App.mDialogs));
        CloseSelector(aSelector);
        mFixture.Run(() =>
        {
            Assert.DoesNotContain(aSelector, mFixture.App.mDialogs);
            Assert.DoesNotContain(aSelector, Manager.mWidgets);
            // The close button removes the selector from both the dialogs and the widgets, and
            // calls the listener exactly once.
            Assert.Equal(1, aListener.mBacks);
        });
    }
}
