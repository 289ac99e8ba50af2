/*
 * Full-height image viewer that shows one of several images, scaled to the widget's height and
 * centred horizontally. Dragging sideways pages between the images with a crossfade, and a plain
 * click fades the widget out and removes it. Draw only defers drawing to DrawOverlay. Update
 * advances two frame counters: a 20-step page fade-in and a 30-step fade-out, after which the
 * widget detaches and deletes itself.
 */
using System;
using Sexy;
using Microsoft.Xna.Framework;
using Sexy.VelneRio;

namespace Lawn;

public class TachieWidget : Widget
{
	public Image[] mImages;

	protected int index = 0;

    public Image Image => mImages[index];

	public int Page
	{
		get => index;
		set
		{
			if (value < 0 || value >= mImages.Length)
				throw new ArgumentException();
			SwitchPage(value);
		}
	}

	public float mTransX;
	public float mScale;

	/// <summary>
	/// A value of -1 means no crossfade is running; Update sets it back once mSlideInCounter
	/// reaches zero.
	/// </summary>
	protected int prevIndex = -1;
	public float mPrevTransX;
	public float mPrevScale;

	/// <summary>
	/// Starting at 20 with prevIndex at -1 makes the first page fade in from transparent rather
	/// than appear at once.
	/// </summary>
	public int mSlideInCounter = 20;

	public bool mIsDragging = false;
	public TPoint mMouseDownPos;

	public bool mIsSlidingOut = false;
	public int mSlideOutCounter = 0;

	public TachieWidget(Image theImage)
	{
		mImages = new Image[] { theImage };
	}

	public TachieWidget(params Image[] images)
    {
        if (images.Length < 1)
            throw new ArgumentException();
		mImages = images;
    }

	/// <summary>
	/// The old offset and scale are saved before Resize recomputes them for the new image, so
	/// DrawOverlay can keep drawing the outgoing page in place. Unlike the Page setter, this does
	/// not check the range.
	/// </summary>
	public void SwitchPage(int newIndex)
	{
		prevIndex = index;
		index = newIndex;
		mPrevTransX = mTransX;
		mPrevScale = mScale;
		Resize(mX, mY, mWidth, mHeight);
		mSlideInCounter = 20;
	}

	public override void Resize(int theX, int theY, int theWidth, int theHeight)
	{
		base.Resize(theX, theY, theWidth, theHeight);
		// The scale fits the image height to the widget. For example, a 400x1200 image in an
		// 800x600 widget gets a scale of 0.5 and a width of 200, so mTransX is (800-200)/2 = 300.
		mScale = theHeight / (float)Image.mHeight;
		mTransX = (theWidth - Image.mWidth * mScale) / 2;
	}

	public override void Draw(Graphics g)
	{
		base.Draw(g);
		DeferOverlay();
	}

	public override void Dispose()
	{
		base.Dispose();
	}

	public override void MouseDown(int x, int y, int theBtnNum, int theClickCount)
	{
		mMouseDownPos = new TPoint(x, y);
	}

	public override void MouseUp(int x, int y, int theBtnNum, int theClickCount)
	{
		if (mIsDragging)
		{
			// A release left of the press point moves to the next page, and anything else moves
			// back. At either end nothing changes.
			if (x < mMouseDownPos.x)
			{
				if (index + 1 < mImages.Length)
					SwitchPage(index + 1);
			}
			else
			{
				if (index - 1 >= 0)
					SwitchPage(index - 1);
			}
			mIsDragging = false;
		}
		else
		{
			// A release that followed no drag starts the fade-out.
			if (theClickCount >= 1)
                mIsSlidingOut = true;
		}
	}

	public override void MouseDrag(int x, int y)
	{
		base.MouseDrag(x, y);
		// Moving outside a 16-pixel square centred on the press point turns the gesture into a
		// drag.
		if (!new TRect(mMouseDownPos.x - 8, mMouseDownPos.y - 8, 16, 16).Contains(x, y))
			mIsDragging = true;
	}

	public override void DrawOverlay(Graphics g)
	{
		// Eases from 1 to 0 as mSlideOutCounter goes from 0 to 30.
		float fadeOut = TodCommon.TodAnimateCurveFloat(0, 30, mSlideOutCounter, 1f, 0f, TodCurves.EaseOut);
        g.SetColor(new Color(fadeOut, fadeOut, fadeOut, fadeOut));
        g.SetColorizeImages(true);

		// Rises from 0 to 1 as mSlideInCounter counts down from 20 to 0.
		float newPageWeight = TodCommon.TodAnimateCurveFloat(20, 0, mSlideInCounter, 0f, 1f, TodCurves.EaseIn);

		g.SetColor(new Color(0, 0, 0, prevIndex != -1 ? fadeOut : fadeOut * newPageWeight));

		// These fill the margins beside the image, from the virtual screen edge to the image edge
		// at mTransX.
		g.FillRect((Constants.BOARD_WIDTH - GlobalStaticVars.gSexyAppBase.mScreenScales.mVirtualWidth) / 2, 0, -(Constants.BOARD_WIDTH - GlobalStaticVars.gSexyAppBase.mScreenScales.mVirtualWidth) / 2 + (int)mTransX, mHeight);
		g.FillRect((int)Math.Ceiling(Constants.BOARD_WIDTH - mTransX), 0, -(Constants.BOARD_WIDTH - GlobalStaticVars.gSexyAppBase.mScreenScales.mVirtualWidth) / 2 + (int)mTransX, mHeight);

		if (prevIndex != -1)
		{
			g.mScaleX = mPrevScale;
            g.mScaleY = mPrevScale;

			float prevPageWeight = 1 - newPageWeight;

			g.SetColor(new Color(prevPageWeight * fadeOut, prevPageWeight * fadeOut, prevPageWeight * fadeOut, fadeOut));
			g.DrawImage(mImages[prevIndex], mPrevTransX, 0);
			// The new page is added on top of the fading old one, so the two weights
			// prevPageWeight and newPageWeight sum to full brightness.
			g.SetDrawMode(Graphics.DrawMode.DRAWMODE_ADDITIVE);
		}
		g.mScaleX = mScale;
        g.mScaleY = mScale;
		g.SetColor(new Color(newPageWeight * fadeOut, newPageWeight * fadeOut, newPageWeight * fadeOut, newPageWeight * fadeOut));
        g.DrawImage(Image, mTransX, 0);

		// Restores the normal draw mode so the additive mode does not carry over into later
		// drawing.
		g.SetDrawMode(Graphics.DrawMode.DRAWMODE_NORMAL);
	}

	public override void Update()
	{
		base.Update();

		if (mSlideInCounter > 0)
			mSlideInCounter--;
		else prevIndex = -1;

		if (mIsSlidingOut)
		{
			// The removal happens when fadeOut has reached 0.
			if (mSlideOutCounter >= 30)
			{
				mParent.RemoveWidget(this);
				GlobalStaticVars.gSexyAppBase.SafeDeleteWidget(this);
			}
			else mSlideOutCounter++;
		}
    }
}
