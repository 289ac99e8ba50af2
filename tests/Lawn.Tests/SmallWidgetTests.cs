/*
 * Tests small widgets on the game's thread: a StackPanel's layout and size, a Label's
 * justification and scale, and the images that a ToggleButton and a MainMenuButton show. Drawn
 * results are checked by rendering a frame through the fixture and reading pixels, either one
 * point or the span of red columns. Each widget is added to the WidgetManager for its test and
 * removed at the end. Mouse input goes straight to the manager. The MainMenuButton test lets
 * frames run between its steps, since its growth is animated across updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Sexy;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class SmallWidgetTests
{
    private sealed class Listener : ButtonListener
    {
        /// <summary>
        /// Ids passed to ButtonDepress, in order; the toggle test expects exactly one.
        /// </summary>
        public readonly List<int> mClicked = new List<int>();

        public void ButtonDepress(int theId)
        {
            mClicked.Add(theId);
        }
    }

    private static readonly Color Red = new Color(200, 0, 0);
    private static readonly Color Green = new Color(0, 200, 0);

    private readonly LawnFixture mFixture;

    public SmallWidgetTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    private WidgetManager Manager => mFixture.App.mWidgetManager;

    private static Widget Sized(int theWidth, int theHeight)
    {
        Widget aWidget = new Widget();
        // Each child starts at 0, 0 with the given size, and the panel sets its place.
        aWidget.Resize(0, 0, theWidth, theHeight);
        return aWidget;
    }

    /// <summary>
    /// The leftmost and rightmost columns of the frame with a strongly red pixel.
    /// </summary>
    private (int Left, int Right) RedColumns(Color[] thePixels)
    {
        int aWidth = mFixture.Device.PresentationParameters.BackBufferWidth;
        // Takes the column of each pixel with R above 150 and G below 80, as its index modulo the
        // back buffer width. Min and Max throw if nothing red was drawn.
        int[] aColumns = Enumerable.Range(0, thePixels.Length).Where(i => thePixels[i].R > 150 && thePixels[i].G < 80).Select(i => i % aWidth).ToArray();
        return (aColumns.Min(), aColumns.Max());
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AStackPanelLaysItsChildrenEndToEndAndFitsThem(bool theIsVertical)
    {
        mFixture.Run(() =>
        {
            StackPanel aPanel = new StackPanel(theIsVertical);
            aPanel.AddWidget(Sized(50, 20));
            aPanel.AddWidget(Sized(80, 30));
            // Children added before the panel joins the manager leave it at zero size; the layout
            // shows from the next add on.
            Assert.Equal((0, 0), (aPanel.mWidth, aPanel.mHeight));
            Manager.AddWidget(aPanel);
            Widget aLast = Sized(60, 10);
            aPanel.AddWidget(aLast);
            // Vertical: the widest child is 80 and the heights add to 20 + 30 + 10 = 60.
            // Horizontal: the widths add to 50 + 80 + 60 = 190 and the tallest child is 30.
            Assert.Equal(theIsVertical ? (80, 60) : (190, 30), (aPanel.mWidth, aPanel.mHeight));
            // Only the position is checked after this call.
            aPanel.Resize(10, 20, 0, 0);
            Assert.Equal((10, 20), (aPanel.mX, aPanel.mY));
            // Children sit end to end from the panel's corner, at offsets 0, 20 and 50 down or 0,
            // 50 and 130 across.
            Assert.Equal(theIsVertical ? new[] { (0, 0), (0, 20), (0, 50) } : new[] { (0, 0), (50, 0), (130, 0) }, aPanel.mWidgets.Select(w => (w.mX, w.mY)));
            aPanel.RemoveWidget(aPanel.mWidgets[1]);
            // Without the 80 by 30 child: vertical is max(50, 60) by 20 + 10, and horizontal is 50
            // + 60 by max(20, 10).
            Assert.Equal(theIsVertical ? (60, 30) : (110, 20), (aPanel.mWidth, aPanel.mHeight));
            aPanel.RemoveWidget(aPanel.mWidgets[1]);
            aPanel.RemoveWidget(aPanel.mWidgets[0]);
            Assert.Equal((0, 0), (aPanel.mWidth, aPanel.mHeight));
            Manager.RemoveWidget(aPanel);
        });
    }

    [Fact]
    public void ALabelDrawsFromItsLeftItsMiddleOrToItsRightInItsColourAndScale()
    {
        mFixture.Run(() =>
        {
            // Red text in a box 400 wide at x 100, so the box's right edge is at 500 and its
            // middle at 300.
            Label aLabel = new Label("Lawn 卡组", Resources.FONT_BRIANNETOD16, Color.Red);
            aLabel.Resize(100, 100, 400, 60);
            Manager.AddWidget(aLabel);
            var aLeft = RedColumns(mFixture.DrawFrame());
            aLabel.mDrawStringJustification = DrawStringJustification.Right;
            var aRight = RedColumns(mFixture.DrawFrame());
            aLabel.mDrawStringJustification = DrawStringJustification.Center;
            var aCenter = RedColumns(mFixture.DrawFrame());
            aLabel.mScale = 2;
            var aDouble = RedColumns(mFixture.DrawFrame());
            Manager.RemoveWidget(aLabel);

            int aTextWidth = aLeft.Right - aLeft.Left;
            // The ranges allow a few pixels between a box edge and the first or last red column.
            Assert.InRange(aLeft.Left, 100, 104);
            Assert.InRange(aRight.Right, 496, 500);
            Assert.InRange((aCenter.Left + aCenter.Right) / 2, 296, 304);
            // At scale 2 the red span is about twice as wide, within 6 pixels, and stays centred
            // near 300.
            Assert.InRange(aDouble.Right - aDouble.Left, 2 * aTextWidth - 6, 2 * aTextWidth + 6);
            Assert.InRange((aDouble.Left + aDouble.Right) / 2, 294, 306);
        });
    }

    [Fact]
    public void AToggleButtonRestsOnItsToggleAndShowsTheToggledImageWhenHoveredOrPressed()
    {
        Listener aListener = new Listener();
        mFixture.Run(() =>
        {
            // Both images are 40 by 30, and 7 is the id the listener should receive.
            ToggleButton aButton = ToggleButton.MakeNewButton(7, aListener, mFixture.SolidImage(40, 30, Red), mFixture.SolidImage(40, 30, Green));
            aButton.Resize(100, 100, aButton.mWidth, aButton.mHeight);
            Manager.AddWidget(aButton);
            // Moves the pointer off the button so it starts unhovered.
            Manager.MouseMove(0, 0);
            // Reads the point 20, 15 inside the button, which sits at 100, 100.
            Color Shown() => mFixture.PixelAt(mFixture.DrawFrame(), 120, 115);
            Assert.Equal(Red, Shown());
            aButton.SetToggled(true);
            Assert.Equal(Green, Shown());
            aButton.SetToggled(false);
            Manager.MouseMove(110, 110);
            // Untoggled but hovered, the button shows the toggled image.
            Assert.Equal(Green, Shown());
            Manager.MouseDown(110, 110, 1);
            Assert.Equal(Green, Shown());
            Manager.MouseUp(110, 110, 1);
            Manager.MouseMove(0, 0);
            // After the release and once the pointer leaves, the untoggled image shows again.
            Assert.Equal(Red, Shown());
            Manager.RemoveWidget(aButton);
        });
        // The release over the button gave one ButtonDepress, with the button's id.
        Assert.Equal(new[] { 7 }, aListener.mClicked);
    }

    [Fact]
    public void AMainMenuButtonGrowsWhileHeldAndShrinksWhenReleased()
    {
        MainMenuButton aButton = mFixture.Run(() =>
        {
            // A blue top image, 20 by 20, at offset 10, 5; the background is the atlas image read
            // below.
            MainMenuButton aNew = MainMenuButton.MakeNewButton(3, null, null, mFixture.SolidImage(20, 20, Color.Blue), 10, 5);
            aNew.Resize(100, 100, aNew.mWidth, aNew.mHeight);
            Manager.AddWidget(aNew);
            Manager.MouseDown(105, 105, 1);
            return aNew;
        });
        Image aBackground = AtlasResources.IMAGE_MENUSTYLEFREE_BG;
        Color aBackgroundColor = new Color(130, 90, 50);
        // Ten frames with the button still held must bring mScaler to its maximum.
        mFixture.Step(10);
        mFixture.Run(() =>
        {
            Assert.Equal(MainMenuButton.SCALER_MAX_VALUE, aButton.mScaler);
            // 1.2 times the background, about its top left corner, with the top image at its offset.
            Color[] aPixels = mFixture.DrawFrame();
            // A point 3 pixels inside the bottom right corner of the background drawn at 1.2 times
            // is still background.
            Assert.Equal(aBackgroundColor, mFixture.PixelAt(aPixels, 100 + (int)(aBackground.mWidth * 1.2f) - 3, 100 + (int)(aBackground.mHeight * 1.2f) - 3));
            // A point 22 pixels in from the top image's offset falls within that image's 24 pixels
            // at 1.2 times.
            Assert.Equal(Color.Blue, mFixture.PixelAt(aPixels, 100 + 10 + 22, 100 + 5 + 22));
            Manager.MouseUp(105, 105, 1);
        });
        mFixture.Step(10);
        mFixture.Run(() =>
        {
            Assert.Equal(0, aButton.mScaler);
            Color[] aPixels = mFixture.DrawFrame();
            Assert.Equal(aBackgroundColor, mFixture.PixelAt(aPixels, 100 + aBackground.mWidth - 2, 100 + aBackground.mHeight - 2));
            // Back at full size, 2 pixels inside the corner is background and 2 pixels outside is
            // black.
            Assert.Equal(Color.Black, mFixture.PixelAt(aPixels, 100 + aBackground.mWidth + 2, 100 + aBackground.mHeight + 2));
            // Once inverted, the button grows without being held, as the next check shows.
            aButton.mInverted = true;
        });
        mFixture.Step(10);
        mFixture.Run(() =>
        {
            Assert.Equal(MainMenuButton.SCALER_MAX_VALUE, aButton.mScaler);
            Manager.RemoveWidget(aButton);
        });
    }
}
