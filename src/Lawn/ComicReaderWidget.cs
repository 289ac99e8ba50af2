/*
 * Full-screen comic reader that pages horizontally by swipe, mouse wheel or a slider. Only the
 * current page and its two neighbours are loaded, through TryLoadPage, which caches one image per
 * load group. SwitchPage unloads pages that leave that window and refits the images. The
 * horizontal offset deviatedX is the settled offset plus the live drag delta. After release,
 * Update eases it either to the neighbour's position, switching page when it gets there, or back
 * to 0. A toolbar holding the slider and a close button slides in and out over 20 ticks, and each
 * page fades through its own counter in mPageEasings.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Sexy;
using Sexy.VelneRio;

namespace Lawn;

public partial class ComicReaderWidget : Widget
{
    public const int SCROLL_PAGE_EASING_TICKS = 40;
    public const int PAGE_APPEAR_EASING_TICKS = 30;

    public string[] mImageLoadGroups;
    public string[] mImageNames;
    public Image[] mThumbnails;
    /// <summary>
    /// Each of these getters loads its page on first access, so reading them has a side effect.
    /// They need index to be valid, and the constructor sets it before any read.
    /// </summary>
    public Image mImage { get => TryLoadPage(mImageLoadGroups[index]
    , mImageNames
    [index]); }
    public Image mNextImage { get { if (index + 1 >= mImageLoadGroups.Length) return null; return TryLoadPage(mImageLoadGroups[index+1], mImageNames[index+1]); } }
    public Image mPrevImage { get { if (index-1 < 0) return null; return TryLoadPage(mImageLoadGroups[index-1], mImageNames[index-1]); } }
    /// <summary>
    /// Per-page fade counters from 0 to PAGE_APPEAR_EASING_TICKS; the page alpha follows them.
    /// </summary>
    public int[] mPageEasings;
    /// <summary>
    /// Load group that Dispose unloads, if it is set.
    /// </summary>
    public string mOwnedThumbnailLoadGroup;

    /// <summary>
    /// Stays -1 until the constructor's first SwitchPage call.
    /// </summary>
    protected int index = -1;
    /// <summary>
    /// Offset kept between drags; currentDeviatedX holds the live delta from the press point.
    /// </summary>
    protected int accumulatedX;
    protected int currentDeviatedX;
    /// <summary>
    /// Counts ticks since a drag started from rest. At release it is copied into mDraggingTime,
    /// which sets the swipe speed.
    /// </summary>
    private int mStartDraggingCountdown;
    private int mDraggingTime;
    /// <summary>
    /// Ticks since the last release, capped at SCROLL_PAGE_EASING_TICKS, which drive the settle
    /// animation from releaseX.
    /// </summary>
    private int mReleaseCountdown;
    protected int releaseX;
    public ImageTransform mImageTransform;
    public ImageTransform mPrevImageTransform;
    public ImageTransform mNextImageTransform;
    private int mToggleToolbarCountdown;
    protected int deviatedX
    {
        get => accumulatedX + currentDeviatedX;
        // Writing shifts only the settled part, so an ongoing drag keeps its delta.
        set => accumulatedX = value - currentDeviatedX;
    }

    private float _toolbarStickOutPercent;
    private float ToolbarStickOutPercent { get => _toolbarStickOutPercent; set {
            // Layout is redone only when the fraction changes.
            bool needsUpdate = value != _toolbarStickOutPercent;
            _toolbarStickOutPercent = value;
            if (needsUpdate)
            {
                ResizeProgressBar();
                // At 0 the button sits fully above the top edge (y = -height), and at 1 it sits 30
                // pixels down.
                mCloseButton.Resize(mWidth - Constants.Almanac_CloseButtonRect.mWidth - PAGE_APPEAR_EASING_TICKS, (int)((PAGE_APPEAR_EASING_TICKS + Constants.Almanac_CloseButtonRect.mHeight) * _toolbarStickOutPercent) - Constants.Almanac_CloseButtonRect.mHeight, Constants.Almanac_CloseButtonRect.mWidth, Constants.Almanac_CloseButtonRect.mHeight);
                if (!mAlwaysShowPageNumber)
                {
                    // Slides from -height at 0 to y = 26 at 1. It moves only when the number is
                    // shown with the toolbar; otherwise it stays put.
                    mPageNumberRect.mY = (int)((mPageNumberRect.mHeight + 26) * _toolbarStickOutPercent) - mPageNumberRect.mHeight;
                }
            }
        } }
    public bool mIsDragging;
    public TPoint mMouseDownPos;
    public bool mShowToolbar;
    public ComicProgressBar mProgressBar;
    public GameButton mCloseButton;
    /// <summary>
    /// Gets focus back when the close button removes the reader.
    /// </summary>
    public Widget mLastFocusedWidget;
    
    public bool mAlwaysShowPageNumber = true;
    public TRect mPageNumberRect;

    public ComicReaderWidget(string[] imagesGroups, string[] imageNames, Image[] thumbnails, int pageCount)
    {
        // All three arrays are indexed by page, so their lengths must match.
        if (imagesGroups.Length != pageCount || imageNames.Length != pageCount || thumbnails.Length != pageCount)
            throw new ArgumentException("imagesGroups, imageNames and thumbnails must have the same length as pageCount");
        
        mProgressBar = new();
        mProgressBar.mPageCount = pageCount;
        // Releasing the slider jumps straight to the chosen page.
        mProgressBar.PageChanged += SwitchPage;
        mImageLoadGroups = imagesGroups;
        mImageNames = imageNames;
        mThumbnails = thumbnails;
        mPageEasings = new int[pageCount];
        // Must come after the arrays and mPageEasings are set, because SwitchPage reads them. From
        // index -1 it unloads nothing and loads pages 0 and 1.
        SwitchPage(0, false);
        mCloseButton = new(1001, this);
        mCloseButton.mButtonImage = AtlasResources.IMAGE_ALMANAC_CLOSEBUTTON;
        mCloseButton.mOverImage = (null);
        mCloseButton.mDownImage = (null);
        mCloseButton.SetFont(Resources.FONT_BRIANNETOD12);
        mCloseButton.mColors[1] = new SexyColor(42, 42, 90);
        mCloseButton.mColors[0] = new SexyColor(42, 42, 90);
        // Placed 30 pixels in from the right and top. Resize and the toolbar slide recompute this
        // position.
        mCloseButton.Resize(mWidth - Constants.Almanac_CloseButtonRect.mWidth - PAGE_APPEAR_EASING_TICKS, PAGE_APPEAR_EASING_TICKS, Constants.Almanac_CloseButtonRect.mWidth, Constants.Almanac_CloseButtonRect.mHeight);
        mCloseButton.mParentWidget = this;
        mCloseButton.mTextOffsetX = -8;
        mCloseButton.mTextOffsetY = 1;

    }
    public override void Draw(Graphics g)
    {
        g.SetColor(SexyColor.Black);
        g.FillRect(0, 0, mWidth, mHeight);
        DrawComic(g);
        // The toolbar is still drawn while it slides out, as long as the countdown is above 0.
        if (mShowToolbar || mToggleToolbarCountdown > 0)
            DrawToolbar(g);
        if (mAlwaysShowPageNumber)
            DrawPageNumber(g, false);
    }

    public void DrawComic(Graphics g)
    {
        Graphics pageGraphics = Graphics.GetNew(g);
        pageGraphics.mScaleX = mImageTransform.mScale;
        pageGraphics.mScaleY = mImageTransform.mScale;
        pageGraphics.SetColorizeImages(true);
        // The current page fades in with an ease-out over PAGE_APPEAR_EASING_TICKS; the same value
        // goes into every color channel.
        float pageAlpha = TodCommon.TodAnimateCurveFloatTime(0, PAGE_APPEAR_EASING_TICKS, mPageEasings[index], 0f, 1f, TodCurves.EaseOut);
        pageGraphics.SetColor(new Color(pageAlpha, pageAlpha, pageAlpha, pageAlpha));
        pageGraphics.DrawImage(mImage, mImageTransform.mTransX + deviatedX, mImageTransform.mTransY);
        pageGraphics.PrepareForReuse();
        if (mPrevImage != null)
        {
            Graphics prevGraphics = Graphics.GetNew(g);
            prevGraphics.mScaleX = mPrevImageTransform.mScale;
            prevGraphics.mScaleY = mPrevImageTransform.mScale;
            prevGraphics.SetColorizeImages(true);
            float prevAlpha = TodCommon.TodAnimateCurveFloatTime(0, PAGE_APPEAR_EASING_TICKS, mPageEasings[index-1], 0f, 1f, TodCurves.EaseOut);
            prevGraphics.SetColor(new Color(prevAlpha, prevAlpha, prevAlpha, prevAlpha));
            // The previous page sits to the left of the current one, shifted by its own scaled
            // width.
            prevGraphics.DrawImage(mPrevImage, mPrevImageTransform.mTransX + deviatedX - mPrevImage.mWidth*mPrevImageTransform.mScale, mPrevImageTransform.mTransY);
            prevGraphics.PrepareForReuse();
        }

        if (mNextImage != null)
        {
            Graphics nextGraphics = Graphics.GetNew(g);
            nextGraphics.mScaleX = mNextImageTransform.mScale;
            nextGraphics.mScaleY = mNextImageTransform.mScale;
            nextGraphics.SetColorizeImages(true);
            float nextAlpha = TodCommon.TodAnimateCurveFloatTime(0, PAGE_APPEAR_EASING_TICKS, mPageEasings[index+1], 0f, 1f, TodCurves.EaseOut);
            nextGraphics.SetColor(new Color(nextAlpha, nextAlpha, nextAlpha, nextAlpha));
            // The next page sits to the right, shifted by the current page's scaled width.
            nextGraphics.DrawImage(mNextImage, mNextImageTransform.mTransX + deviatedX + mImage.mWidth * mImageTransform.mScale, mNextImageTransform.mTransY);
            nextGraphics.PrepareForReuse();
        }
        
    }

    public void DrawToolbar(Graphics g)
    {
        g.SetColor(new SexyColor(255, 255, 255, 240));
        g.SetColorizeImages(true);
        g.SetColorizeImages(false);
        // While the slider is held, a preview of the page under the selector is shown. For
        // example, a 320x240 thumbnail gets scale 160/240, so it is drawn about 213x160 pixels.
        if (mProgressBar.mIsDown)
        {
            Graphics thumbGraphics = Graphics.GetNew(g);
            int page_number = mProgressBar.GetPageNumber();
            TPoint scaledThumbSize = new TPoint(mThumbnails[page_number].mWidth, mThumbnails[page_number].mHeight);
            float scale = 160f/scaledThumbSize.mY;
            scaledThumbSize.mY = 160;
            scaledThumbSize.mX = (int)Math.Round(scaledThumbSize.mX * scale);
            // Center of the selector in this widget's coordinates, which the preview is centered
            // on.
            int thumbCenter = (int)(mProgressBar.ProgressInPixel + ComicProgressBar.SELECTOR_SIZE.mX/2f + mProgressBar.mX);
            thumbGraphics.mScaleX *= scale;
            thumbGraphics.mScaleY *= scale;
            // Clamped to stay inside the widget horizontally; the preview's bottom edge sits 100
            // pixels above the widget's bottom.
            thumbGraphics.DrawImage(mThumbnails[page_number], Math.Clamp(thumbCenter - scaledThumbSize.mX/2, 0, mWidth - scaledThumbSize.mX), mHeight - scaledThumbSize.mY - 100);
            thumbGraphics.PrepareForReuse();
        }
        // When the number is not always shown, it appears only with the toolbar and inside a box.
        if (!mAlwaysShowPageNumber)
            DrawPageNumber(g, true);
        mCloseButton.Draw(g);
    }

    public void DrawPageNumber(Graphics g, bool doDrawBox)
    {
        if (doDrawBox)
            LawnCommon.DrawImageBox(g, mPageNumberRect, AtlasResources.IMAGE_ALMANAC_BROWN_RECT);
        // Shows one-based pages, for example "3/12" for index 2.
        string text = $"{mProgressBar.GetPageNumber() + 1}/{mProgressBar.mPageCount}";
        // A black copy 1 pixel left and 2 down is drawn first as a shadow, then white on top.
        TodCommon.TodDrawString(g, text, mWidth / 2 - 1, mPageNumberRect.mY + 6, Resources.FONT_BRIANNETOD16, SexyColor.Black, DrawStringJustification.Center);
        TodCommon.TodDrawString(g, text, mWidth / 2 + 1, mPageNumberRect.mY + 4, Resources.FONT_BRIANNETOD16, SexyColor.White, DrawStringJustification.Center);
    }

    public override void Resize(int theX, int theY, int theWidth, int theHeight)
    {
        base.Resize(theX, theY, theWidth, theHeight);
        // Only pages already loaded or loadable get refitted; missing neighbours are null and
        // skipped.
        mImageTransform.UpdateTransform(theX, theY, theWidth, theHeight, mImage.mWidth, mImage.mHeight);
        if (mPrevImage != null)
            mPrevImageTransform.UpdateTransform(theX, theY, theWidth, theHeight, mPrevImage.mWidth, mPrevImage.mHeight);
        if (mNextImage != null)
            mNextImageTransform.UpdateTransform(theX, theY, theWidth, theHeight, mNextImage.mWidth, mNextImage.mHeight);
        // A 100-pixel-wide box, 40 high, centered horizontally at y = 26.
        mPageNumberRect = new TRect(mWidth / 2 - 50, 26, 100, SCROLL_PAGE_EASING_TICKS);
        if (mProgressBar != null)
            ResizeProgressBar();
        // This is the fully shown position; the ToolbarStickOutPercent setter moves the button
        // during the slide.
        mCloseButton.Resize(mWidth - Constants.Almanac_CloseButtonRect.mWidth - PAGE_APPEAR_EASING_TICKS, PAGE_APPEAR_EASING_TICKS, Constants.Almanac_CloseButtonRect.mWidth, Constants.Almanac_CloseButtonRect.mHeight);
    }
    
    private void ResizeProgressBar()
    {
        int border = 50;
        int height = 32;
        // With border 50 and height 32, the bar spans x = 34 to mWidth - 34. Its top moves from
        // mHeight at 0 up to mHeight - 78 at 1.
        TRect newRect = new(border-height/2, mHeight - (int)((border+ComicProgressBar.SELECTOR_SIZE.mY/2)*ToolbarStickOutPercent), mWidth - 2*(border-height/2), ComicProgressBar.SELECTOR_SIZE.mY);
        mProgressBar.Resize(newRect);
        mProgressBar.mProgressBarHeight = height;
    }

    public override void MouseDown(int x, int y, int theBtnNum, int theClickCount)
    {
        // A press on the page number toggles whether it is always shown.
        if (mPageNumberRect.Contains(x, y))
            mAlwaysShowPageNumber = !mAlwaysShowPageNumber;
        mMouseDownPos = new TPoint(x, y);
    }

    public override void MouseUp(int x, int y, int theBtnNum, int theClickCount)
    {
        // A tap on the page number only toggles it (in MouseDown), so it must not also toggle the
        // toolbar.
        if (mPageNumberRect.Contains(x, y) && !mIsDragging)
            return;
        // The close button counts only while the toolbar is shown.
        if (mCloseButton.IsMouseOver() && mShowToolbar)
        {
            mParent.RemoveWidget(this);
            GlobalStaticVars.gSexyAppBase.mWidgetManager.SetFocus(mLastFocusedWidget);
            GlobalStaticVars.gSexyAppBase.SafeDeleteWidget(this);
            return;
        }

        if (mIsDragging)
        {
            mIsDragging = false;
            // The drag's length in ticks, which IsValidScrollX uses to judge the swipe speed.
            mDraggingTime = mStartDraggingCountdown;
            return;
        }
        // A plain tap toggles the toolbar.
        if (theClickCount >= 1)
            ToggleToolbar();
    }

    public override void MouseDrag(int x, int y)
    {
        base.MouseDrag(x, y);
        // A 16x16 dead zone around the press point keeps small jitter a tap.
        if (new TRect(mMouseDownPos.x - 8, mMouseDownPos.y - 8, 16, 16).Contains(x, y))
            return;
        // Timing restarts only for a drag that begins at rest. Grabbing a page mid-animation keeps
        // the earlier start.
        if (!mIsDragging && deviatedX == 0)
            mStartDraggingCountdown = 0;
        mIsDragging = true;
        // Total delta from the press point; Update adds it to accumulatedX after release.
        currentDeviatedX = x - mMouseDownPos.x;
    }

    public override void MouseWheel(int theDelta)
    {
        base.MouseWheel(theDelta);
        // Wheel down beyond 60 goes forward and up goes back. SwitchPage ignores pages out of
        // range.
        if (theDelta < -60)
            SwitchPage(index+1);
        else if (theDelta > 60)
            SwitchPage(index-1);
    }
    
    public void ToggleToolbar()
    {
        mShowToolbar = !mShowToolbar;
        // Showing restarts the slide-in from 0. Hiding keeps the countdown, so Update slides the
        // toolbar out and removes the bar once it reaches 0.
        if (mShowToolbar)
        {
            ResizeProgressBar();
            AddWidget(mProgressBar);
            mToggleToolbarCountdown = 0;
        }
    }

    public override void Update()
    {
        base.Update();
        mCloseButton.Update();
        // On release, the drag delta is added to the settled offset, and the ease restarts from
        // that point.
        if (!mIsDragging && currentDeviatedX != 0)
        {
            accumulatedX += currentDeviatedX;
            currentDeviatedX = 0;
            releaseX = accumulatedX;
            mReleaseCountdown = 0;
        }
        if (mReleaseCountdown < SCROLL_PAGE_EASING_TICKS)
            mReleaseCountdown++;
        mStartDraggingCountdown++;
        if (deviatedX != 0)
        {
            int tmpX;
            // A positive offset moves content right and reveals the previous page.
            if (deviatedX > 0)
            {
                bool forDefaultMovement = !mIsDragging;
                if (index-1 >= 0)
                {
                    float prevWidth = mPrevImage.mWidth * mPrevImageTransform.mScale;
                    float currWidth = mImage.mWidth * mImageTransform.mScale;
                    // Distance between the centers of the previous and current pages as drawn.
                    // When the offset reaches it, the previous page is centered. For example, two
                    // 600-pixel pages with equal mTransX give 600.
                    int maxDeviation = (int)(prevWidth/2f + currWidth/2f - mPrevImageTransform.mTransX + mImageTransform.mTransX);
                    if (deviatedX >= maxDeviation)
                    {
                        SwitchPage(index - 1, preserveEasings: true);
                        // After the switch, the same picture is kept by shifting the offset and
                        // the ease start by the same distance.
                        deviatedX -= maxDeviation;
                        releaseX -= maxDeviation;
                    }
                    if (forDefaultMovement && IsValidScrollX(deviatedX, mDraggingTime, maxDeviation))
                    {
                        tmpX = TodCommon.TodAnimateCurve(0, SCROLL_PAGE_EASING_TICKS, mReleaseCountdown, releaseX, maxDeviation, TodCurves.EaseInOut);
                        // Eases toward the neighbour over SCROLL_PAGE_EASING_TICKS. Reaching
                        // maxDeviation triggers the switch on the next tick.
                        deviatedX = Math.Min(tmpX, maxDeviation + 1);
                        forDefaultMovement = false;
                    }
                }
                if (forDefaultMovement)
                {
                    // A swipe that is too short or too slow, or a drag at the first page, eases
                    // back to 0 without crossing it.
                    tmpX = TodCommon.TodAnimateCurve(0, SCROLL_PAGE_EASING_TICKS, mReleaseCountdown, releaseX, 0, TodCurves.EaseInOut);
                    deviatedX = Math.Max(tmpX, 0);
                }
            }

            if (deviatedX < 0)
            {
                bool forDefaultMovement = !mIsDragging;
                if (index + 1 < mProgressBar.mPageCount)
                {
                    float currWidth = mImage.mWidth * mImageTransform.mScale;
                    float nextWidth = mNextImage.mWidth * mNextImageTransform.mScale;
                    // Negative distance between the centers of the current and next pages,
                    // mirroring the previous-page case.
                    int maxDeviation = (int)(-currWidth/2f - nextWidth/2f - mNextImageTransform.mTransX + mImageTransform.mTransX);
                    if (deviatedX <= maxDeviation)
                    {
                        SwitchPage(index + 1, preserveEasings: true);
                        deviatedX += -maxDeviation;
                        releaseX += -maxDeviation;
                    }
                    if(forDefaultMovement && IsValidScrollX(-deviatedX,mDraggingTime,-maxDeviation))
                    {
                        tmpX = TodCommon.TodAnimateCurve(0, SCROLL_PAGE_EASING_TICKS, mReleaseCountdown, releaseX, maxDeviation, TodCurves.EaseInOut);
                        deviatedX = Math.Max(tmpX, maxDeviation - 1);
                        forDefaultMovement = false;
                    }
                }
                if (forDefaultMovement)
                {
                    tmpX = TodCommon.TodAnimateCurve(0, SCROLL_PAGE_EASING_TICKS, mReleaseCountdown, releaseX, 0, TodCurves.EaseInOut);
                    deviatedX = Math.Min(tmpX, 0);
                }
            }   
        }
        UpdateEasings();
        if (mShowToolbar)
        {
            if (mToggleToolbarCountdown < 20)
            {
                mToggleToolbarCountdown++; 
                ToolbarStickOutPercent = TodCommon.TodAnimateCurveFloat(0, 20, mToggleToolbarCountdown, 0f, 1f, TodCurves.EaseOut);
            }
        }
        else
        {
            if (mToggleToolbarCountdown > 0)
            {
                mToggleToolbarCountdown--;
                ToolbarStickOutPercent = TodCommon.TodAnimateCurveFloat(20, 0, mToggleToolbarCountdown, 1f, 0f, TodCurves.EaseIn);
            }
            else
                RemoveWidget(mProgressBar);
        }

        // frameWidth is the distance to the neighbour. The swipe needs at least 1/15 of it, then
        // either speed above a quarter of it or distance above a third. For example, with 600,
        // dragging 150 pixels in 10 ticks gives speed 450 > 150 and the page flips, while 150 in
        // 60 ticks gives 75 and snaps back. A zero draggingTime gives infinite speed in double
        // division.
        bool IsValidScrollX(int distanceX, int draggingTime, int frameWidth)
        {
            if (distanceX < frameWidth / 15)
                return false;
            double speed = distanceX * 30d / draggingTime;
            return speed > frameWidth / 4 || distanceX > frameWidth / 3;
        }
    }

    public void UpdateEasings()
    {
        for (int i = 0; i < mPageEasings.Length; i++)
        {
            ref int easing = ref mPageEasings[i];
            // && binds tighter than ||, so this is the current page or the neighbour the offset is
            // revealing. Those fade in and every other page fades out.
            if (i == index || i == index + 1 && deviatedX < 0 || i == index -1 && deviatedX > 0)
            {
                if (easing < PAGE_APPEAR_EASING_TICKS)
                    easing++;
            }
            else if(easing > 0) 
                easing--;
        }
    }

    public override void Dispose()
    {
        mCloseButton.Dispose();
        // Frees every page group this reader still holds.
        foreach(var image in mLastLoadedImageGroups)
        {
            UnloadPage(image.Key);
        }
        base.Dispose();
        if (!string.IsNullOrEmpty(mOwnedThumbnailLoadGroup))
            GlobalStaticVars.gLawnApp.mResourceManager.UnloadBackground(mOwnedThumbnailLoadGroup);
    }

    public void SwitchPage(int newPageNumber)
    {
        SwitchPage(newPageNumber, false);
    }
    public void SwitchPage(int newPageNumber, bool preserveEasings)
    {
        if (newPageNumber >= mProgressBar.mPageCount || newPageNumber < 0)
            return;
        if (newPageNumber == index)
            return;

        // Two pages or more away, none of the cached pages stay useful.
        if(newPageNumber > index + 1 || newPageNumber < index - 1)
        {
            //jumped too far, need to unload all pages
            foreach(var image in mLastLoadedImageGroups)
            {
                UnloadPage(image.Key);
            }
        }
        else //unloads some pages
        {
            // The page that leaves the three-page window is the mirror of the new page around the
            // old one. Going from 3 to 4 unloads 2.
            int opPageNumber = index+index-newPageNumber;
            if (opPageNumber >= 0 && opPageNumber < mImageLoadGroups.Length) //valid opPageNumber check
                UnloadPage(mImageLoadGroups[opPageNumber]);
        }

        // index is set before the slider is told, so the PageChanged event that may follow calls
        // back into SwitchPage with the same page and returns at once.
        index = newPageNumber;
        // Reading these getters also loads the pages.
        if (mPrevImage != null || mImage != null || mNextImage != null)
            mProgressBar.SetPageNumber(newPageNumber);
        // A direct jump shows the new page fully with no fade. Swipe-driven switches keep the
        // running fades.
        if (!preserveEasings)
        {
            for (int i = 0; i < mPageEasings.Length; i++)
            {
                ref int easing = ref mPageEasings[i];
                if (i == index)
                    easing = PAGE_APPEAR_EASING_TICKS;
                else
                    easing = 0;
            }
                
        }
        mImageTransform.UpdateTransform(mX, mY, mWidth, mHeight, mImage.mWidth, mImage.mHeight);
        if (mPrevImage != null)
            mPrevImageTransform.UpdateTransform(mX, mY, mWidth, mHeight, mPrevImage.mWidth, mPrevImage.mHeight);
        if (mNextImage != null)
            mNextImageTransform.UpdateTransform(mX, mY, mWidth, mHeight, mNextImage.mWidth, mNextImage.mHeight);
    }

    public Dictionary<string, Image> mLastLoadedImageGroups = new();
    /// <summary>
    /// Keyed by load group, so each group gives one image. A failed load caches nothing and returns
    /// null, so the next access tries again.
    /// </summary>
    public Image TryLoadPage(string theLoadGroup, string theImageName)
    {
        if (mLastLoadedImageGroups.ContainsKey(theLoadGroup))
            return mLastLoadedImageGroups[theLoadGroup];
        if (TodCommon.TodLoadResources(theLoadGroup))
        {
            mLastLoadedImageGroups[theLoadGroup] = GlobalStaticVars.gSexyAppBase.mResourceManager.GetImageThrow(theImageName);
            return mLastLoadedImageGroups[theLoadGroup];
        }
        return null;
    }
    public void UnloadPage(string theLoadGroup)
    {
        // Only groups this reader loaded are unloaded; any other name is ignored.
        if (mLastLoadedImageGroups.ContainsKey(theLoadGroup))
        {
            GlobalStaticVars.gLawnApp.mResourceManager.UnloadBackground(theLoadGroup);
            mLastLoadedImageGroups.Remove(theLoadGroup);
        }
    }
}
