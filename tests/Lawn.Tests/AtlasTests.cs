/*
 * Checks the atlas tables in AtlasResources through reflection. Each Unpack method is run by name
 * after all static Image fields are cleared, and its pieces are compared with their sheet from
 * Resources and with one expected row of coordinates. Every test that changes the layout ends by
 * loading the layout for false, so later tests start from that layout even after a failed
 * assertion.
 */
using System.Linq;
using System.Reflection;
using Sexy;
using Xunit;

namespace Lawn.Tests;

/// <summary>
/// The collection name puts this class in the xUnit collection "Lawn", so it shares one LawnFixture
/// with the other classes there and does not run in parallel with them.
/// </summary>
[Collection("Lawn")]
public class AtlasTests
{
    private readonly LawnFixture mFixture;

    public AtlasTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    /// <summary>
    /// Per layout and Unpack method: its sheet, and one row of its table (a cel grid where it has
    /// one, else its last row).
    /// </summary>
    private static readonly (bool Small, string Method, string Sheet, string Field, int X, int Y, int Width, int Height, int Rows, int Cols)[] sTableRows =
    {
        (true, "UnpackSeedAtlasAtlasImages", "IMAGE_SEEDATLAS", "IMAGE_SEEDPACKETS", 1, 1, 216, 455, 13, 4),
        (true, "UnpackQuickplayAtlasImages", "IMAGE_QUICKPLAY", "IMAGE_QUICKPLAY_ZOMBOSS", 701, 129, 175, 128, 1, 1),
        (true, "UnpackLoadingAtlasImages", "IMAGE_LOADING", "IMAGE_REANIM_LOAD_POTATOMINE_ROCK1", 495, 18, 10, 10, 1, 1),
        (true, "UnpackDialogAtlasImages", "IMAGE_DIALOG", "IMAGE_SCROLL_INDICATOR", 1007, 1, 11, 11, 1, 1),
        (true, "UnpackLoc_enAtlasImages", "IMAGE_LOC_EN", "IMAGE_TOMBSTONES", 1137, 1, 230, 196, 4, 5),
        (true, "UnpackZengardenAtlasImages", "IMAGE_ZENGARDEN", "IMAGE_ZEN_NEED_ICONS", 106, 1, 90, 30, 1, 3),
        (true, "UnpackPileAtlasImages", "IMAGE_PILE", "IMAGE_PILE_DAVE_ASTRONAUT_EYEBALLS_A", 2022, 1, 11, 8, 1, 1),
        (true, "UnpackMiniGamesAtlasImages", "IMAGE_MINIGAMES", "IMAGE_MINIGAMES_ZOMBOTANY2", 1100, 129, 155, 126, 1, 1),
        (true, "UnpackDaveAtlasImages", "IMAGE_DAVE", "IMAGE_REANIM_CRAZYDAVE_EYEBROW", 466, 185, 16, 10, 1, 1),
        (true, "UnpackAlmanacUIAtlasImages", "IMAGE_ALMANACUI", "IMAGE_ALMANAC_PLANTS_TOPGRADIENT", 445, 79, 10, 10, 1, 1),
        (true, "UnpackCharredZombiesAtlasImages", "IMAGE_CHARREDZOMBIES", "IMAGE_CRATER_ROOF_LEFT", 931, 99, 80, 46, 1, 2),
        (true, "UnpackCachedAtlasImages", "IMAGE_CACHED", "IMAGE_CACHED_MARIGOLD", 328, 137, 11, 18, 1, 1),
        (true, "UnpackGoodiesAtlasImages", "IMAGE_GOODIES", "IMAGE_ZOMBIE_WORM", 449, 202, 61, 55, 1, 1),
        (false, "UnpackCharredZombiesAtlasImages", "IMAGE_CHARREDZOMBIES", "IMAGE_CRATER_ROOF_LEFT", 1323, 486, 120, 69, 1, 2),
        (false, "UnpackSeedAtlasAtlasImages", "IMAGE_SEEDATLAS", "IMAGE_SEEDPACKETS", 1, 1, 324, 689, 13, 4),
        (false, "UnpackQuickplayAtlasImages", "IMAGE_QUICKPLAY", "IMAGE_QUICKPLAY_ZOMBOSS", 1, 616, 280, 205, 1, 1),
        (false, "UnpackLoadingAtlasImages", "IMAGE_LOADING", "IMAGE_REANIM_LOAD_POTATOMINE_ROCK1", 474, 108, 15, 15, 1, 1),
        (false, "UnpackCachedAtlasImages", "IMAGE_CACHED", "IMAGE_CACHED_MARIGOLD", 996, 30, 17, 27, 1, 1),
        (false, "UnpackGoodiesAtlasImages", "IMAGE_GOODIES", "IMAGE_GEMS_LEFT", 964, 1, 53, 59, 1, 1),
        (false, "UnpackLoc_enAtlasImages", "IMAGE_LOC_EN", "IMAGE_TOMBSTONES", 1, 1, 345, 296, 4, 5),
        (false, "UnpackZengardenAtlasImages", "IMAGE_ZENGARDEN", "IMAGE_ZEN_NEED_ICONS", 157, 1, 135, 45, 1, 3),
        (false, "UnpackDaveAtlasImages", "IMAGE_DAVE", "IMAGE_REANIM_CRAZYDAVE_EYEBROW", 635, 279, 24, 14, 1, 1),
        (false, "UnpackAlmanacUIAtlasImages", "IMAGE_ALMANACUI", "IMAGE_ALMANAC_PLANTS_TOPGRADIENT", 984, 68, 15, 15, 1, 1),
        (false, "UnpackDialogAtlasImages", "IMAGE_DIALOG", "IMAGE_SCROLL_INDICATOR", 838, 175, 17, 17, 1, 1),
    };

    /// <summary>
    /// Every public static Image field of AtlasResources, found anew on each read. Setting them all
    /// to null before a step means any non-null field afterwards was set by that step.
    /// </summary>
    private static FieldInfo[] ImageFields => typeof(AtlasResources).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(f => f.FieldType == typeof(Image)).ToArray();

    /// <summary>
    /// Each Unpack method is run alone: every field it sets is a piece of its own sheet, and its
    /// table's row lands in the row's field with the row's rectangle and grid.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void EachUnpackCutsItsFieldsFromItsSheet(bool theSmallLayout)
    {
        mFixture.Run(() =>
        {
            try
            {
                // The layout's sheets are loaded first. The loop then clears the fields before
                // each row, so only what that row's method sets is checked.
                mFixture.App.LoadLayout(theSmallLayout);
                foreach (var aRow in sTableRows.Where(r => r.Small == theSmallLayout))
                {
                    foreach (FieldInfo aField in ImageFields)
                        aField.SetValue(null, null);
                    // GetMethod finds the method by name, and Invoke calls it on the app's
                    // AtlasResources instance. If the method is renamed, GetMethod returns null
                    // and the call throws, which fails the test.
                    typeof(AtlasResources).GetMethod(aRow.Method).Invoke(mFixture.App.mAtlasResources, null);

                    Image aSheet = (Image)typeof(Resources).GetField(aRow.Sheet).GetValue(null);
                    Image[] aPieces = ImageFields.Select(f => (Image)f.GetValue(null)).Where(i => i != null).ToArray();
                    // More than one piece rules out a method that sets only the row's own field.
                    Assert.True(aPieces.Length > 1, aRow.Method);
                    Assert.All(aPieces, i => Assert.Same(aSheet.Texture, i.Texture));
                    // Each piece must fit inside its sheet. For the small seed row, a piece at mS
                    // 1 with mWidth 216 needs a sheet at least 217 wide.
                    Assert.All(aPieces, i => Assert.True(i.mS + i.mWidth <= aSheet.mWidth && i.mT + i.mHeight <= aSheet.mHeight, aRow.Method));

                    Image aPiece = (Image)typeof(AtlasResources).GetField(aRow.Field).GetValue(null);
                    // The row's field is compared whole. For example, small IMAGE_SEEDPACKETS must
                    // be 216 by 455 at (1, 1), cut into 13 rows of 4 columns.
                    Assert.Equal((aRow.X, aRow.Y, aRow.Width, aRow.Height, aRow.Rows, aRow.Cols),
                        (aPiece.mS, aPiece.mT, aPiece.mWidth, aPiece.mHeight, aPiece.mNumRows, aPiece.mNumCols));
                }
            }
            finally
            {
                // Restores the layout for false whatever happened, since the fixture is shared.
                mFixture.App.LoadLayout(false);
            }
        });
    }

    [Fact]
    public void PileAndMiniGamesAreCutOnlyInTheSmallLayout()
    {
        mFixture.Run(() =>
        {
            try
            {
                foreach (bool aSmallLayout in new[] { false, true })
                {
                    // Clearing before each load stops a field left set by an earlier test, or by
                    // the false pass, from hiding a wrong result in either pass.
                    foreach (FieldInfo aField in ImageFields)
                        aField.SetValue(null, null);
                    mFixture.App.LoadLayout(aSmallLayout);
                    // These fields are non-null after the small layout loads and null after the
                    // other, so those sheets are cut only for the small layout.
                    Assert.Equal(aSmallLayout, AtlasResources.IMAGE_PILE_SATELLITE != null);
                    Assert.Equal(aSmallLayout, AtlasResources.IMAGE_MINIGAMES_ZOMBOSS != null);
                }
            }
            finally
            {
                mFixture.App.LoadLayout(false);
            }
        });
    }

    [Fact]
    public void AnImageIsFoundByItsStringId()
    {
        mFixture.Run(() =>
        {
            // A known string id leads back to the very object in the static field; an unknown one
            // gives null, not an exception.
            Assert.Same(AtlasResources.IMAGE_ALMANAC_CLOSEBUTTON, AtlasResources.GetImageInAtlasById(AtlasResources.GetAtlasIdByStringId("IMAGE_ALMANAC_CLOSEBUTTON")));
            Assert.Null(AtlasResources.GetImageInAtlasById(AtlasResources.GetAtlasIdByStringId("IMAGE_NO_SUCH_IMAGE")));
        });
    }
}
