/*
 * Tests how the reanimation resources are built: atlas sheets cut into named images, the
 * premultiplying of those sheets on and off the game's thread, and the XML definitions loaded
 * through the content manager. Each test runs its body on the game's thread through the fixture.
 * The off-thread test starts a task from there and pumps MonoGame's cross-thread queue itself
 * while it waits. Pixel checks read only the first texel of a sheet.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Sexy;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class ReanimTests
{
    /// <summary>
    /// Expected in every transform field that the definition's XML does not set.
    /// </summary>
    private const float Placeholder = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;

    private readonly LawnFixture mFixture;

    public ReanimTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    private static Color FirstPixel(Texture2D theTexture)
    {
        // Reads the single texel at (0, 0) of the whole texture, not of an image's own rectangle.
        Color[] aPixel = new Color[1];
        theTexture.GetData(0, new Rectangle(0, 0, 1, 1), aPixel, 0, 1);
        return aPixel[0];
    }

    [Fact]
    public void OnTheMainThreadEveryPngFrameOfTheNumberedSheetsIsCutFromAPremultipliedSheet()
    {
        mFixture.Run(() =>
        {
            DiscreteResources.UnpackAtlases();
            // Unpacked on the game's thread, the sheets are premultiplied at once, so none wait in
            // the queue.
            Assert.Empty(mFixture.App.mTexturesToBePremultiplied);
            var aImages = DiscreteResources.mImageResources;
            Assert.Equal(new[] { "IMAGE_REANIM_PEASHOOTER_HEAD", "IMAGE_REANIM_SHARED", "IMAGE_REANIM_SUNFLOWER" }, aImages.Keys.OrderBy(k => k));
            Image aHead = aImages["IMAGE_REANIM_PEASHOOTER_HEAD"];
            Image aShared = aImages["IMAGE_REANIM_SHARED"];
            Image aSunflower = aImages["IMAGE_REANIM_SUNFLOWER"];
            // Tuples of texture width, source corner mS and mT, and image size; the head and the
            // sunflower sit on sheets 16 and 32 wide.
            Assert.Equal((16, 0, 0, 8, 8), (aHead.Texture.Width, aHead.mS, aHead.mT, aHead.mWidth, aHead.mHeight));
            // The later sheet's frame of the same name replaced the first.
            Assert.Equal((32, 0, 8, 4, 4), (aShared.Texture.Width, aShared.mS, aShared.mT, aShared.mWidth, aShared.mHeight));
            Assert.Equal((32, 4, 8, 12, 6), (aSunflower.Texture.Width, aSunflower.mS, aSunflower.mT, aSunflower.mWidth, aSunflower.mHeight));
            // Premultiplied: 200, 100, 50 at alpha 128 become 200 × 128 / 255 ≈ 100, then 50 and
            // 25, the values the off-thread test sees before and after the next frame.
            Assert.Equal(new Color(100, 50, 25, 128), FirstPixel(aHead.Texture));
        });
    }

    [Fact]
    public void SheetsUnpackedOffTheMainThreadArePremultipliedByTheNextFrame()
    {
        // MonoGame's own loop runs this each frame, to serve textures made on other threads.
        MethodInfo aServeOtherThreads = typeof(Game).Assembly.GetType("Microsoft.Xna.Framework.Threading").GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Static);
        Image aHead = mFixture.Run(() =>
        {
            // The fixture's Run holds the game thread, so this loop serves the texture work that
            // the task needs from it until the task completes.
            Task aUnpacking = Task.Run(DiscreteResources.UnpackAtlases);
            while (!aUnpacking.IsCompleted)
            {
                aServeOtherThreads.Invoke(null, null);
                Thread.Sleep(1);
            }
            // Rethrows any failure of the completed task here, on the game's thread.
            aUnpacking.Wait();
            Image aNewHead = DiscreteResources.mImageResources["IMAGE_REANIM_PEASHOOTER_HEAD"];
            // Off the game's thread both sheets are queued, still straight, for the next frame to
            // premultiply.
            Assert.Equal(2, mFixture.App.mTexturesToBePremultiplied.Count);
            Assert.Equal(new Color(200, 100, 50, 128), FirstPixel(aNewHead.Texture));
            return aNewHead;
        });
        // One frame lets the game premultiply the queued sheets.
        mFixture.Step();
        mFixture.Run(() =>
        {
            Assert.Empty(mFixture.App.mTexturesToBePremultiplied);
            Assert.Equal(new Color(100, 50, 25, 128), FirstPixel(aHead.Texture));
        });
    }

    [Theory]
    [InlineData("reanim/Scale0", 10f, -20f, "")]
    [InlineData("reanim/Scale1", 15f, -30f, "de-DE")]
    [InlineData("reanim/ScaleFromPC", 8f, -16f, "")]
    public void ADefinitionHoldsItsXmlWithPositionsScaledByItsMode(string theName, float theX, float theY, string theCulture)
    {
        mFixture.Run(() =>
        {
            // The files' dotted fractions read the same under a culture whose decimal mark is a comma.
            CultureInfo aCulture = CultureInfo.CurrentCulture;
            // An empty name gives the invariant culture; "de-DE" uses a comma as its decimal mark.
            CultureInfo.CurrentCulture = new CultureInfo(theCulture);
            ReanimatorDefinition aDefinition;
            try
            {
                aDefinition = mFixture.App.mContentManager.Load<ReanimatorDefinition>(theName);
            }
            finally
            {
                // Restored in finally so a failed load does not leave the game's thread in another
                // culture.
                CultureInfo.CurrentCulture = aCulture;
            }
            Assert.Equal(12f, aDefinition.mFPS);
            Assert.Equal(new[] { "anim_idle", "head" }, aDefinition.mTracks.Select(t => t.mName));
            Assert.Equal(new[] { 2, 1 }, aDefinition.mTracks.Select(t => t.mTransformCount));

            ReanimatorTransform aFirst = aDefinition.mTracks[0].mTransforms[0];
            // Only the positions differ between the three files, by their scale mode; the scale
            // and the image name are the same in all.
            Assert.Equal((theX, theY, 0.5f, "IMAGE_REANIM_PEASHOOTER_HEAD"), (aFirst.mTransX, aFirst.mTransY, aFirst.mScaleX, aFirst.mImageName));
            Assert.Equal((Placeholder, Placeholder, Placeholder, Placeholder, ""), (aFirst.mAlpha, aFirst.mFrame, aFirst.mScaleY, aFirst.mSkewX, aFirst.mText));

            ReanimatorTransform aSecond = aDefinition.mTracks[0].mTransforms[1];
            // The second transform sets alpha and a frame of -1 but no position or image, so those
            // keep the placeholder and the empty string.
            Assert.Equal((0.5f, -1f, Placeholder, Placeholder, ""), (aSecond.mAlpha, aSecond.mFrame, aSecond.mTransX, aSecond.mTransY, aSecond.mImageName));

            ReanimatorTransform aHead = aDefinition.mTracks[1].mTransforms[0];
            Assert.Equal((45f, 30f, 2f, "hi", "FONT_PICO129"), (aHead.mSkewX, aHead.mSkewY, aHead.mScaleY, aHead.mText, aHead.mFontName));
        });
    }
}
