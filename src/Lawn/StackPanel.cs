/*
 * A container that lays out its children in a single row or column, in the order they were added,
 * and sizes itself to fit them. Its size is recomputed on each AddWidget and RemoveWidget only
 * while it is attached to a widget manager. mSupressRefresh starts true, so children added before
 * attaching leave the size as it was until RefreshSize is called. Draw and MouseUp do nothing.
 */
using System.Linq;
using Sexy;

namespace Lawn
{
    public class StackPanel : Widget
    {
        public readonly bool mIsVertical;
        public LayoutFlags mAlignment;

        public bool mSupressRefresh = true;

        public StackPanel(bool isVertical)
        {
            mIsVertical = isVertical;
        }

        public override void Draw(Graphics g)
        {
        }

        public override void MouseUp(int x, int y, int theBtnNum, int theClickCount)
        {
        }

        public override void Resize(int theX, int theY, int theWidth, int theHeight)
        {
            // Ignores theWidth and theHeight. Each child keeps its own size and is placed one
            // after another from 0,0 in the panel's coordinates. For example, a vertical panel
            // with child heights 20 and 30 places them at y 0 and y 20.
            int y = 0;
            int x = 0;
            if (mIsVertical)
            {
                foreach (Widget child in mWidgets)
                {
                    child.Resize(x, y, child.mWidth, child.mHeight);
                    y += child.mHeight;
                }
            }
            else
            {
                foreach (Widget child in mWidgets)
                {
                    child.Resize(x, y, child.mWidth, child.mHeight);
                    x += child.mWidth;
                }
            }

            // Sets only the position and does not call base.Resize, so the width and height stay
            // as RefreshSize last set them.
            mX = theX;
            mY = theY;
        }

        /// <summary>
        /// Vertical: height is the sum and width the widest child; horizontal is the reverse. With
        /// no children both are 0.
        /// </summary>
        public void RefreshSize()
        {
            if (mIsVertical)
            {
                mHeight = mWidgets.Select(c => c.mHeight).Sum();
                mWidth = mWidgets.Select(c => c.mWidth).DefaultIfEmpty().Max();
            }
            else
            {
                mHeight = mWidgets.Select(c => c.mHeight).DefaultIfEmpty().Max();
                mWidth = mWidgets.Select(c => c.mWidth).Sum();
            }
        }

        public override void AddedToManager(WidgetManager theWidgetManager)
        {
            base.AddedToManager(theWidgetManager);
            mSupressRefresh = false;
        }

        public override void RemovedFromManager(WidgetManager theWidgetManager)
        {
            base.RemovedFromManager(theWidgetManager);

            mSupressRefresh = true;
        }

        public override void AddWidget(Widget theWidget)
        {
            base.AddWidget(theWidget);
            if (!mSupressRefresh)
            {
                RefreshSize();
            }
        }

        public override void RemoveWidget(Widget theWidget)
        {
            base.RemoveWidget(theWidget);
            if (!mSupressRefresh)
            {
                RefreshSize();
            }
        }
    }
}
