/*
 * Horizontal page slider drawn as a track with a draggable tablet, with its position kept as a
 * 0..1 fraction in mProgressBarPosition. Presses and drags move the selector freely. Release snaps
 * it to the nearest page and raises PageChanged with that page. SetPageNumber moves the selector
 * from code and raises PageChanged only when the page changes.
 */
using System;
using Sexy;

namespace Lawn;

public partial class ComicReaderWidget
{
    public class ComicProgressBar : Widget
    {
        public static TPoint SELECTOR_SIZE = new TPoint(40, 56);

        public int mProgressBarHeight = 32;
        public bool mIsDragging;
        public event Action<int> PageChanged;
        public int mPageCount = 0;
        private float mProgressBarPosition;

        public override void Draw(Graphics g)
        {
            g.SetColor(new SexyColor(255, 255, 255, 208));
            g.SetColorizeImages(true);
            // The track is centered vertically inside the selector's height: with the defaults,
            // (56 - 32) / 2 = 12 pixels from the top.
            LawnCommon.DrawImageBox(g, new TRect(0,(SELECTOR_SIZE.mY - mProgressBarHeight)/2, mWidth, mProgressBarHeight), AtlasResources.IMAGE_ALMANAC_BROWN_RECT, false);
            g.SetColorizeImages(false);
            LawnCommon.DrawImageBox(g, new TRect((int)ProgressInPixel, 0, SELECTOR_SIZE.mX, SELECTOR_SIZE.mY), AtlasResources.IMAGE_ALMANAC_CLAY_TABLET);
        }

        public override void MouseDown(int x, int y, int theClickCount)
        {
            // Subtracting half the selector width keeps the selector's center under the pointer;
            // the setter clamps the result to the bar.
            ProgressInPixel = x - SELECTOR_SIZE.mX/2;
        }

        public override void MouseDrag(int x, int y)
        {
            mIsDragging = true;
            ProgressInPixel = x - SELECTOR_SIZE.mX/2;
        }

        public override void MouseUp(int x, int y, int theClickCount)
        {
            base.MouseUp(x, y, theClickCount);
            // Snapping first makes the selector rest exactly on the page it then reports.
            SyncSelector();
            PageChanged.Invoke(GetPageNumber());
        }

        public void SyncSelector()
        {
            // The page number does not change here, so SetPageNumber only rounds the position and
            // raises no event.
            SetPageNumber(GetPageNumber());
        }

        public void SetPageNumber(int num)
        {
            int prevPageNumber = GetPageNumber();
            // Pages map evenly onto 0..1. With 5 pages, page 2 maps to 0.5. A single page sits at 0.
            mProgressBarPosition = mPageCount > 1 ? num / (float)(mPageCount - 1) : 0;
            if (prevPageNumber != num)
                PageChanged.Invoke(num);
        }

        public float ProgressInPixel
        {
            get => ProgressWidth * mProgressBarPosition;
            set => mProgressBarPosition = Math.Clamp(value / ProgressWidth, 0, 1);
        }

        /// <summary>
        /// Rounds to the nearest page: with 5 pages, position 0.6 gives 2.4, so page 2.
        /// </summary>
        public int GetPageNumber()
        {
            return Math.Clamp((int)Math.Round(mProgressBarPosition * (mPageCount - 1)), 0, mPageCount-1);
        }

        /// <summary>
        /// Travel range of the selector's left edge, so the whole selector stays inside the bar.
        /// </summary>
        private int ProgressWidth => mWidth - SELECTOR_SIZE.mX;
    }
}
