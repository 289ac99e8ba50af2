/*
 * Tests TachieWidget, an image viewer that fills the screen's height, turns pages on horizontal
 * swipes, cross-fades between pages and fades out on a tap. Show puts a white Backdrop and a
 * viewer of three solid images on the screen and lets 21 frames run for the fade in; Hide takes
 * both off again. Swipes and taps go straight to the WidgetManager on the game's thread. Results
 * are checked through pixels of a drawn frame or through the Page property. ObservedTachie records
 * whether the viewer was disposed after fading out.
 */
using System;
using Microsoft.Xna.Framework;
using Sexy;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class TachieTests
{
    private static readonly Color Red = new Color(200, 0, 0);
    private static readonly Color Green = new Color(0, 200, 0);

    /// <summary>
    /// A white screen behind the viewer, to see what it covers.
    /// </summary>
    private sealed class Backdrop : Widget
    {
        public override void Draw(Graphics g)
        {
            g.SetColor(SexyColor.White);
            g.FillRect(0, 0, mWidth, mHeight);
        }
    }

    private sealed class ObservedTachie : TachieWidget
    {
        /// <summary>
        /// Set by Dispose; the tap test reads it after the viewer has removed itself.
        /// </summary>
        public bool mDisposed;

        public ObservedTachie(params Image[] theImages) : base(theImages)
        {
        }

        public override void Dispose()
        {
            mDisposed = true;
            base.Dispose();
        }
    }

    private readonly LawnFixture mFixture;

    public TachieTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    /// <summary>
    /// Three images of different sizes, shown over a white screen and faded in.
    /// </summary>
    private (ObservedTachie, Backdrop) Show()
    {
        var aShown = mFixture.Run(() =>
        {
            Backdrop aBackdrop = new Backdrop();
            aBackdrop.Resize(0, 0, 800, 480);
            mFixture.App.mWidgetManager.AddWidget(aBackdrop);
            // Red 100 by 200, green 200 by 100 and blue 150 by 150 are pages 0, 1 and 2.
            ObservedTachie aTachie = new ObservedTachie(mFixture.SolidImage(100, 200, Red), mFixture.SolidImage(200, 100, Green), mFixture.SolidImage(150, 150, Color.Blue));
            aTachie.Resize(0, 0, 800, 480);
            mFixture.App.mWidgetManager.AddWidget(aTachie);
            return (aTachie, aBackdrop);
        });
        // 21 frames for the fade in, before any test looks at the screen.
        mFixture.Step(21);
        return aShown;
    }

    private void Hide(ObservedTachie theTachie, Backdrop theBackdrop)
    {
        mFixture.Run(() =>
        {
            // Also runs after the tap test, where the viewer has already taken itself off.
            mFixture.App.mWidgetManager.RemoveWidget(theTachie);
            mFixture.App.mWidgetManager.RemoveWidget(theBackdrop);
        });
    }

    private void Swipe(int theFromX, int theToX)
    {
        mFixture.Run(() =>
        {
            // Press, move and release at the screen's middle height; a move towards smaller x
            // turns to the next page.
            mFixture.App.mWidgetManager.MouseDown(theFromX, 240, 1);
            mFixture.App.mWidgetManager.MouseMove(theToX, 240);
            mFixture.App.mWidgetManager.MouseUp(theToX, 240, 1);
        });
    }

    [Fact]
    public void TheImageFillsTheHeightInTheMiddleWithDarkMargins()
    {
        var (aTachie, aBackdrop) = Show();
        mFixture.Run(() =>
        {
            // 100x200 scaled by 480 / 200 = 2.4 is 240 wide, from x 280 to 520.
            Color[] aPixels = mFixture.DrawFrame();
            Assert.Equal(Red, mFixture.PixelAt(aPixels, 282, 2));
            Assert.Equal(Red, mFixture.PixelAt(aPixels, 517, 477));
            // Just outside the image on either side, and at the screen edges, the margins are
            // black over the white backdrop.
            Assert.Equal(Color.Black, mFixture.PixelAt(aPixels, 277, 240));
            Assert.Equal(Color.Black, mFixture.PixelAt(aPixels, 5, 240));
            Assert.Equal(Color.Black, mFixture.PixelAt(aPixels, 522, 240));
            Assert.Equal(Color.Black, mFixture.PixelAt(aPixels, 795, 240));
        });
        Hide(aTachie, aBackdrop);
    }

    [Fact]
    public void SwipesTurnThePagesAndStopAtTheEnds()
    {
        var (aTachie, aBackdrop) = Show();
        int[] aPages = new int[6];
        // Three swipes left from page 0 give 1, then 2, then stay at 2 on the last page.
        for (int i = 0; i < 3; i++)
        {
            Swipe(400, 300);
            aPages[i] = mFixture.Run(() => aTachie.Page);
        }
        // Three swipes right give 1, then 0, then stay at 0.
        for (int i = 3; i < 6; i++)
        {
            Swipe(300, 400);
            aPages[i] = mFixture.Run(() => aTachie.Page);
        }
        Assert.Equal(new[] { 1, 2, 2, 1, 0, 0 }, aPages);
        Hide(aTachie, aBackdrop);
    }

    [Fact]
    public void TheNewImageIsAddedOverTheFadingOldOne()
    {
        var (aTachie, aBackdrop) = Show();
        Swipe(400, 300);
        // Ten frames into the cross fade from red to green.
        mFixture.Step(10);
        mFixture.Run(() =>
        {
            Color aMixed = mFixture.PixelAt(mFixture.DrawFrame(), 400, 240);
            Assert.InRange(aMixed.R, 20, 180);
            Assert.InRange(aMixed.G, 20, 180);
            // Red 200 fading out and green 200 fading in add up to about 200 across the two
            // channels, with each part between 20 and 180.
            Assert.InRange(aMixed.R + aMixed.G, 197, 203);
        });
        // Eleven more frames, 21 in all, finish the fade to green.
        mFixture.Step(11);
        mFixture.Run(() => Assert.Equal(Green, mFixture.PixelAt(mFixture.DrawFrame(), 400, 240)));
        Hide(aTachie, aBackdrop);
    }

    [Fact]
    public void ATapFadesTheViewerOutAndRemovesIt()
    {
        var (aTachie, aBackdrop) = Show();
        mFixture.Run(() => mFixture.Click(400, 240));
        // 15 frames into the fade-out.
        mFixture.Step(15);
        mFixture.Run(() =>
        {
            // Half faded: the white screen behind shows through the red image.
            Color aFading = mFixture.PixelAt(mFixture.DrawFrame(), 400, 240);
            // The red image has no green and the white backdrop has full green, so a green value
            // in between shows the two blended.
            Assert.InRange(aFading.G, 30, 225);
        });
        mFixture.Step(15);
        // After 30 frames the viewer is still on the screen.
        mFixture.Run(() => Assert.Contains(aTachie, mFixture.App.mWidgetManager.mWidgets));
        // The 31st frame removes the viewer and disposes it.
        mFixture.Step();
        mFixture.Run(() =>
        {
            Assert.DoesNotContain(aTachie, mFixture.App.mWidgetManager.mWidgets);
            Assert.True(aTachie.mDisposed);
        });
        Hide(aTachie, aBackdrop);
    }

    [Fact]
    public void APageOutsideTheImagesThrows()
    {
        var (aTachie, aBackdrop) = Show();
        mFixture.Run(() =>
        {
            // Valid pages are 0 to 2 for three images, so 3 and -1 throw.
            Assert.Throws<ArgumentException>(() => aTachie.Page = 3);
            Assert.Throws<ArgumentException>(() => aTachie.Page = -1);
            aTachie.Page = 2;
            Assert.Equal(2, aTachie.Page);
        });
        Hide(aTachie, aBackdrop);
    }
}
