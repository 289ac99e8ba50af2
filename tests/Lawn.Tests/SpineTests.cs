/*
 * Tests SpineWidget: how it sets its animation track, how its updates advance time, where it sits
 * and clips when drawn, and how it passes on the colour. Its private animation state and skeleton
 * are read by reflection, and the current entry of track 0 stands for the playing animation. Each
 * test loads a fresh widget from the "test" data with "idle" looping, on the game's thread.
 * RedBox, drawn after the Spine widget, shows the scissor rectangle that is still set for the rest
 * of the frame.
 */
using System;
using System.Reflection;
using Microsoft.Xna.Framework;
using Sexy;
using Spine;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class SpineTests
{
    /// <summary>
    /// Drawn after the Spine widget, over the same place; it sees the scissor the Spine widget set.
    /// </summary>
    private sealed class RedBox : Widget
    {
        /// <summary>
        /// The scissor in effect when this box drew; the clip test reads it after the frame.
        /// </summary>
        public Rectangle mScissor;

        public override void Draw(Graphics g)
        {
            mScissor = g.GraphicsDevice.ScissorRectangle;
            g.SetColor(new SexyColor(255, 0, 0));
            g.FillRect(0, 0, mWidth, mHeight);
        }
    }

    private readonly LawnFixture mFixture;

    public SpineTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    private static T Private<T>(SpineWidget theWidget, string theField)
    {
        // GetField gives null for an unknown name, so a renamed field fails here with a
        // NullReferenceException.
        return (T)typeof(SpineWidget).GetField(theField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(theWidget);
    }

    private static TrackEntry Track(SpineWidget theWidget) => Private<AnimationState>(theWidget, "state").GetCurrent(0);

    private SpineWidget Load() => mFixture.Run(() =>
    {
        SpineWidget aWidget = new SpineWidget("test", "test", 1f);
        aWidget.SetAnimationTrack("idle", ReanimLoopType.Loop);
        return aWidget;
    });

    [Fact]
    public void TheAnimationTrackTakesLoopOrPlayOnce()
    {
        SpineWidget aWidget = Load();
        mFixture.Run(() =>
        {
            Assert.Equal(("idle", true), (Track(aWidget).Animation.Name, Track(aWidget).Loop));
            aWidget.SetAnimationTrack("walk", ReanimLoopType.PlayOnce);
            Assert.Equal(("walk", false), (Track(aWidget).Animation.Name, Track(aWidget).Loop));
            // A loop type other than Loop and PlayOnce must throw.
            Assert.Throws<NotImplementedException>(() => aWidget.SetAnimationTrack("idle", (ReanimLoopType)2));
        });
    }

    [Fact]
    public void UpdatesAdvanceByTheirStepOrByTheCountersRise()
    {
        SpineWidget aWidget = Load();
        mFixture.Run(() =>
        {
            aWidget.Update();
            aWidget.Update();
            // Each plain Update adds 0.01 s, so two make 0.02.
            Assert.Equal(0.02f, Track(aWidget).TrackTime, 5);
            aWidget.Update_FromDraw(100);
            // A counter of 100 adds 1 s, at 0.01 s for each unit the counter rose.
            Assert.Equal(1.02f, Track(aWidget).TrackTime, 5);
            aWidget.Update_FromDraw(100);
            aWidget.Update_FromDraw(50);
            // Repeating 100 or dropping to 50 adds nothing.
            Assert.Equal(1.02f, Track(aWidget).TrackTime, 5);
            aWidget.Update_FromDraw(60);
            // From 50 to 60 the counter rose by 10, which adds 0.1 s.
            Assert.Equal(1.12f, Track(aWidget).TrackTime, 5);
        });
    }

    [Fact]
    public void DrawingClipsToTheWidgetAndTheFrameGoesOn()
    {
        SpineWidget aWidget = Load();
        RedBox aAfter = new RedBox();
        mFixture.Run(() =>
        {
            // The widget would reach 900 by 550, past the screen's 800 by 480, so its scissor is
            // cut to 100 by 80.
            aWidget.Resize(700, 400, 200, 150);
            aAfter.Resize(700, 400, 50, 50);
            mFixture.App.mWidgetManager.AddWidget(aWidget);
            mFixture.App.mWidgetManager.AddWidget(aAfter);
            Color[] aPixels = mFixture.DrawFrame();
            mFixture.App.mWidgetManager.RemoveWidget(aWidget);
            mFixture.App.mWidgetManager.RemoveWidget(aAfter);
            // Cut by the screen, which is the widget's clip.
            Assert.Equal(new Rectangle(700, 400, 100, 80), aAfter.mScissor);
            // Red inside the widget shows that the box after it still drew.
            Assert.Equal(new Color(255, 0, 0), mFixture.PixelAt(aPixels, 710, 410));

            // Inside a parent away from the origin, the scissor is still at the widget's absolute place.
            Widget aParent = new Widget();
            aParent.Resize(600, 300, 200, 180);
            aParent.AddWidget(aWidget);
            aParent.AddWidget(aAfter);
            // The parent's 600, 300 plus 100, 100 puts the widget at 700, 400 again.
            aWidget.Resize(100, 100, 200, 150);
            aAfter.Resize(100, 100, 50, 50);
            mFixture.App.mWidgetManager.AddWidget(aParent);
            mFixture.DrawFrame();
            mFixture.App.mWidgetManager.RemoveWidget(aParent);
            Assert.Equal(new Rectangle(700, 400, 100, 80), aAfter.mScissor);
        });
    }

    [Fact]
    public void TheSkeletonTakesTheColourOnlyWhileColorizing()
    {
        SpineWidget aWidget = Load();
        mFixture.Run(() =>
        {
            Skeleton aSkeleton = Private<Skeleton>(aWidget, "skeleton");
            // Drawing through Draw directly needs a frame begun here and ended afterwards.
            Graphics.BeginFrame(mFixture.Device, Matrix.Identity);
            Graphics g = new Graphics(0, 0, new TRect(0, 0, 800, 480));
            g.SetColor(new SexyColor(255, 51, 0, 102));
            g.SetColorizeImages(true);
            aWidget.Draw(g);
            // The colour 255, 51, 0, 102, taken as fractions of 255, gives 1, 0.2, 0 and 0.4.
            Assert.Equal((1f, 0.2f, 0f, 0.4f), (aSkeleton.R, aSkeleton.G, aSkeleton.B, aSkeleton.A));
            g.SetColorizeImages(false);
            aWidget.Draw(g);
            g.EndFrame();
            // Without colorizing, the skeleton goes back to white instead of keeping the last
            // colour.
            Assert.Equal((1f, 1f, 1f, 1f), (aSkeleton.R, aSkeleton.G, aSkeleton.B, aSkeleton.A));
        });
    }

    [Fact]
    public void TheSkeletonSitsAtItsOffsetFromTheWidgetsAbsolutePlace()
    {
        SpineWidget aWidget = Load();
        mFixture.Run(() =>
        {
            Widget aParent = new Widget();
            aParent.Resize(50, 30, 400, 300);
            aParent.AddWidget(aWidget);
            aWidget.Resize(5, 6, 100, 100);
            aWidget.SetSkeletonPos(10, 20);
            Skeleton aSkeleton = Private<Skeleton>(aWidget, "skeleton");
            // Parent 50, 30 plus widget 5, 6 plus skeleton offset 10, 20 gives 65, 56.
            Assert.Equal((65f, 56f), (aSkeleton.X, aSkeleton.Y));
            aWidget.Resize(15, 16, 100, 100);
            // Moving the widget alone moves the skeleton with it and keeps the offset.
            Assert.Equal((75f, 66f), (aSkeleton.X, aSkeleton.Y));
        });
    }
}
