/*
 * Shows a full-screen dialog listing the comic chapters as a grid of seed-packet buttons, and
 * opens a ComicReaderWidget on top of it when one is clicked. The static ComicImportData table
 * holds every chapter's name, cover, page count and resource-name prefixes. The constructor,
 * UpdateUIPosition, Draw and MouseUp all use it, finding a button's entry through its id minus
 * 2000. Each Update calls UpdateScreen first, so the dialog and its buttons are re-laid out to the
 * current virtual screen size before input and drawing. MouseUp either closes the dialog through
 * the close button or builds the page-name lists and thumbnails for a reader.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Input;
using Sexy;
using Sexy.VelneRio;

namespace Lawn;

public class ComicSelector : LawnDialog
{
    /// <summary>
    /// Dialog id passed to the base constructor and later to KillDialog, so both must use the same
    /// value.
    /// </summary>
    public const int COMIC_SELECTOR_ID = 3;

    /// <summary>
    /// Half of the virtual screen's extra width (and height) beyond the board size, recomputed on
    /// every Update; it is zero during construction.
    /// </summary>
    public int mHalfDeltaWidth;
    public int mHalfDeltaHeight;

    public GameButton mCloseButton;
    public GameButton[] mComicButtons;
    /// <summary>
    /// The most recently opened reader, kept so UpdateUIPosition can stretch it over the dialog; it
    /// stays null until a comic is picked.
    /// </summary>
    public Widget mComicWidget;

    /// <summary>
    /// Notified through BackFromAlmanac when the close button closes the dialog; it may be null.
    /// </summary>
    public AlmanacListener mListener;

    public ComicSelector(LawnApp theApp, AlmanacListener theListener) : base(theApp, null,
        COMIC_SELECTOR_ID, true, "[ALMANAC_HEADER]", "", "", 0)
    {
        mApp = theApp;
        mListener = theListener;

        mCloseButton = new GameButton(1001, this)
        {
            mButtonImage = AtlasResources.IMAGE_ALMANAC_CLOSEBUTTON,
            mOverImage = null,
            mDownImage = null
        };
        mCloseButton.SetFont(Resources.FONT_BRIANNETOD12);
        mCloseButton.mColors[0] = new SexyColor(42, 42, 90);
        mCloseButton.mColors[1] = new SexyColor(42, 42, 90);
        // mHalfDeltaWidth is still zero here, so this is the board-relative position; the first
        // Update shifts it through UpdateScreen.
        mCloseButton.Resize(Constants.Almanac_CloseButtonRect.mX + mHalfDeltaWidth,
            Constants.Almanac_CloseButtonRect.mY, Constants.Almanac_CloseButtonRect.mWidth, Constants.Almanac_CloseButtonRect.mHeight);
        mCloseButton.mParentWidget = this;
        mCloseButton.mTextOffsetX = -8;
        mCloseButton.mTextOffsetY = 1;

        // Button index i always matches the enum value, and the id is 2000 + i, so later code
        // recovers the comic with mId - 2000.
        mComicButtons = new GameButton[(int)Comics.ComicsCount];
        for (var i = Comics.CartoonJalapeno; (int)i < mComicButtons.Length; ++i)
        {
            ref var button = ref mComicButtons[(int)i];
            button = new GameButton(2000 + (int)i, this);
        
            var image = ComicImportData.mComics[i].mCoverImage;
        
            button.mButtonImage = image;
            // Seven buttons per row, 100 px apart, each centred on mHalfDeltaWidth + 100 + column
            // * 100; e.g. i = 9 gives column 2 and row 1, so its centre is 300 px right of the
            // offset and it sits 100 px below the scroll-area top.
            button.Resize(mHalfDeltaWidth + 100 - image.mWidth / 2 + (int)i % 7 * 100, Constants.Almanac_PlantScrollRect.mY + (int)i / 7 * 100, image.mWidth, image.mHeight);
            button.mParentWidget = this;
        }

    }
    
    /// <summary>
    /// Draws the frame and title, then a small seed packet for each comic with its chapter name
    /// centred under the button's bottom edge; the buttons themselves only give the hit areas and
    /// are not drawn.
    /// </summary>
    public override void Draw(Graphics g)
    {

        LawnCommon.DrawImageBox(g, new TRect(0, 0, mWidth, mHeight), AtlasResources.IMAGE_ALMANAC_ROUNDED_OUTLINE);
        string title = "植物娘大战僵尸 系列漫画";
        TodCommon.TodDrawString(g, title, mWidth / 2, Constants.AlmanacHeaderY + 8 + 10,
            Resources.FONT_BRIANNETOD16, new SexyColor(40, 50, 90), DrawStringJustification.Center);
        mCloseButton.Draw(g);
        
        foreach (GameButton button in mComicButtons)
        {
            var info = ComicImportData.mComics[(Comics)(button.mId - 2000)];
            SeedPacket.DrawSmallSeedPacket(g, button.mX, button.mY, info.mSeedType, SeedType.None, 0, 255, false, false, true);
            TodCommon.TodDrawString(g, info.mName, button.mX + button.mWidth / 2,
                button.mY + button.mHeight, Resources.FONT_BRIANNETOD12, new SexyColor(40, 50, 90), DrawStringJustification.Center);
        }
    }

    public override void Update()
    {
        // Runs before base.Update so any layout change from a resized screen is in place before
        // children update.
        UpdateScreen();
        base.Update();
        mCloseButton.Update();
        // Comic buttons get their Update calls here by hand, in the same way Draw paints their
        // content itself.
        foreach (GameButton button in mComicButtons)
            button.Update();
    }

    /// <summary>
    /// Only the close button is disposed before the base dialog.
    /// </summary>
    public override void Dispose()
    {
        mCloseButton.Dispose();
        base.Dispose();
    }

    /// <summary>
    /// Makes the dialog cover the whole virtual screen, shifted by the negative half delta so board
    /// coordinates stay centred; e.g. a virtual width 200 px wider than BOARD_WIDTH gives
    /// mHalfDeltaWidth 100 and an x of -100.
    /// </summary>
    public void UpdateScreen()
    {
        mHalfDeltaWidth = (mApp.mScreenScales.mVirtualWidth - Constants.BOARD_WIDTH) / 2;
        mHalfDeltaHeight = (mApp.mScreenScales.mVirtualHeight - Constants.BOARD_HEIGHT) / 2;
        Resize(-mHalfDeltaWidth, -mHalfDeltaHeight, mApp.mScreenScales.mVirtualWidth, mApp.mScreenScales.mVirtualHeight);
        UpdateUIPosition();
    }

    public void UpdateUIPosition()
    {
        mCloseButton.Resize(Constants.Almanac_CloseButtonRect.mX + mHalfDeltaWidth,
            Constants.Almanac_CloseButtonRect.mY, Constants.Almanac_CloseButtonRect.mWidth, Constants.Almanac_CloseButtonRect.mHeight);
        if (mComicWidget != null)
            mComicWidget.Resize(0, 0, mWidth, mHeight);
        foreach (GameButton button in mComicButtons)
        {
            // Same grid formula as the constructor, with the index taken from the id, so the grid
            // follows mHalfDeltaWidth when the screen changes.
            button.Resize(mHalfDeltaWidth + 100 - button.mButtonImage.mWidth / 2 + (button.mId - 2000) % 7 * 100, Constants.Almanac_PlantScrollRect.mY + (button.mId - 2000) / 7 * 100, button.mButtonImage.mWidth, button.mButtonImage.mHeight);
        }
    }
    public override void MouseUp(int x, int y, int theClickCount)
    {
        // The close check comes first and returns, so a click on the close button never also opens
        // a comic.
        if (mCloseButton.IsMouseOver())
        {
            mApp.KillDialog(ComicSelector.COMIC_SELECTOR_ID);
            if (mListener != null)
                mListener.BackFromAlmanac();
            return;
        }

        // Builds one-based names by appending the page number, e.g. prefix "IMAGE_CARTOON_CHOMPER"
        // with count 16 gives "IMAGE_CARTOON_CHOMPER1" through "IMAGE_CARTOON_CHOMPER16"; it
        // returns an empty array for a count of zero.
        string[] GenerateComicPages(string prefix, int count)
        {
            var temp = new string[count];
            for (int i = 0; i < count; i++)
            {
                temp[i] = prefix + (i + 1);
                if (temp[i] == null)
                    return null;
            }

            return temp;
        }

        foreach (GameButton button in mComicButtons)
        {
            if (button.IsMouseOver())
            {
                var info = ComicImportData.mComics[(Comics)(button.mId - 2000)];
                
                // The reader gets the load-group names and image names per page, the thumbnail
                // array (null if any thumbnail is missing) and the page count.
                var comicReader = new ComicReaderWidget(
                    GenerateComicPages(info.mLoadGroupPrefix, info.mPageCount),
                    GenerateComicPages(info.mImagePrefix, info.mPageCount),
                    LoadComicThumbnails(info.mComicId), info.mPageCount);
                // Gives the reader the name of the thumbnail load group that LoadComicThumbnails
                // requested.
                comicReader.mOwnedThumbnailLoadGroup = info.mLoadGroupPrefix;
                comicReader.Resize(0, 0, Constants.BackBufferSize.Y, Constants.BackBufferSize.X);
                AddWidget(comicReader);
                BringToFront(comicReader);
                // Focus moves to the reader, and mLastFocusedWidget records this dialog as the
                // widget to return focus to.
                mApp.mWidgetManager.SetFocus(comicReader);
                comicReader.mLastFocusedWidget = this;
                mComicWidget = comicReader;
            }
        }
    }

    /// <summary>
    /// Static table of every chapter, filled by the static constructor the first time the class is
    /// touched (the ComicSelector constructor's loop), so the seed-packet atlas must already be
    /// loaded then.
    /// </summary>
    public static class ComicImportData
    {
        public static Dictionary<Comics, ComicImportDataEntry> mComics;

        /// <summary>
        /// Returns a sub-image of the lower half of the seed type's cel in the seed-packet atlas;
        /// e.g. a cel at y 200 with height 100 gives an image from y 250 with height 50.
        /// </summary>
        private static Image GetSeedPacketImage(SeedType seedType)
        {
            
            Image image = AtlasResources.IMAGE_SEEDPACKETS;
            TRect celRect = image.GetCelRect((int)seedType);
            return new Image(image, celRect.mX, celRect.mY + celRect.mHeight / 2, celRect.mWidth, celRect.mHeight / 2);
        }

        static ComicImportData()
        {
            mComics = new Dictionary<Comics, ComicImportDataEntry>
            {
                [Comics.CartoonJalapeno] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonJalapeno,
                    mName: "第一章",
                    mCoverImage: GetSeedPacketImage(SeedType.Jalapeno),
                    mPageCount: 20,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Jalapeno",
                    mImagePrefix: "IMAGE_CARTOON_JALAPENO",
                    mSeedType: SeedType.Jalapeno),
                [Comics.CartoonScaredyshroom] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonScaredyshroom,
                    mName: "第二章",
                    mCoverImage: GetSeedPacketImage(SeedType.Scaredyshroom),
                    mPageCount: 16,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Scaredyshroom",
                    mImagePrefix: "IMAGE_CARTOON_SCAREDYSHROOM",
                    mSeedType: SeedType.Scaredyshroom),
                [Comics.CartoonChomper] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonChomper,
                    mName: "第三章",
                    mCoverImage: GetSeedPacketImage(SeedType.Chomper),
                    mPageCount: 16,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Chomper",
                    mImagePrefix: "IMAGE_CARTOON_CHOMPER",
                    mSeedType: SeedType.Chomper),
                [Comics.CartoonRepeater] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonRepeater,
                    mName: "第四章",
                    mCoverImage: GetSeedPacketImage(SeedType.Repeater),
                    mPageCount: 17,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Repeater",
                    mImagePrefix: "IMAGE_CARTOON_REPEATER",
                    mSeedType: SeedType.Repeater),
                [Comics.CartoonGarlic] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonGarlic,
                    mName: "第五章",
                    mCoverImage: GetSeedPacketImage(SeedType.Garlic),
                    mPageCount: 16,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Garlic",
                    mImagePrefix: "IMAGE_CARTOON_GARLIC",
                    mSeedType: SeedType.Garlic),
                [Comics.CartoonKernelpult] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonKernelpult,
                    mName: "第六章",
                    mCoverImage: GetSeedPacketImage(SeedType.Kernelpult),
                    mPageCount: 23,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Kernelpult",
                    mImagePrefix: "IMAGE_CARTOON_KERNELPULT",
                    mSeedType: SeedType.Kernelpult),
                [Comics.CartoonLilypad] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonLilypad,
                    mName: "第七章",
                    mCoverImage: GetSeedPacketImage(SeedType.Lilypad),
                    mPageCount: 15,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Lilypad",
                    mImagePrefix: "IMAGE_CARTOON_LILYPAD",
                    mSeedType: SeedType.Lilypad),
                [Comics.CartoonCattail] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonCattail,
                    mName: "第八章",
                    mCoverImage: GetSeedPacketImage(SeedType.Cattail),
                    mPageCount: 17,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Cattail",
                    mImagePrefix: "IMAGE_CARTOON_CATTAIL",
                    mSeedType: SeedType.Cattail),
                [Comics.CartoonSunflower] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonSunflower,
                    mName: "第九章",
                    mCoverImage: GetSeedPacketImage(SeedType.Sunflower),
                    mPageCount: 18,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Sunflower",
                    mImagePrefix: "IMAGE_CARTOON_SUNFLOWER",
                    mSeedType: SeedType.Sunflower),
                [Comics.CartoonPlantern] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonPlantern,
                    mName: "第十章",
                    mCoverImage: GetSeedPacketImage(SeedType.Plantern),
                    mPageCount: 21,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Plantern",
                    mImagePrefix: "IMAGE_CARTOON_PLANTERN",
                    mSeedType: SeedType.Plantern),
                [Comics.CartoonGravebuster] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonGravebuster,
                    mName: "第十一章",
                    mCoverImage: GetSeedPacketImage(SeedType.Gravebuster),
                    mPageCount: 24,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Gravebuster",
                    mImagePrefix: "IMAGE_CARTOON_GRAVEBUSTER",
                    mSeedType: SeedType.Gravebuster),
                [Comics.CartoonBejeweled] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonBejeweled,
                    mName: "间章",
                    mCoverImage: GetSeedPacketImage(SeedType.SlotMachineDiamond),
                    mPageCount: 21,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Bejeweled",
                    mImagePrefix: "IMAGE_CARTOON_BEJEWELED",
                    mSeedType: SeedType.SlotMachineDiamond),
                [Comics.CartoonSpikeweed] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonSpikeweed,
                    mName: "第十二章",
                    mCoverImage: GetSeedPacketImage(SeedType.Spikeweed),
                    mPageCount: 18,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Spikeweed",
                    mImagePrefix: "IMAGE_CARTOON_SPIKEWEED",
                    mSeedType: SeedType.Spikeweed),
                [Comics.CartoonAgave] = new ComicImportDataEntry(
                    mComicId: Comics.CartoonAgave,
                    mName: "第十三章",
                    mCoverImage: GetSeedPacketImage(SeedType.Agave),
                    mPageCount: 18,
                    mLoadGroupPrefix: "DelayLoad_Cartoon_Agave",
                    mImagePrefix: "IMAGE_CARTOON_AGAVE",
                    mSeedType: SeedType.Agave)
            };
        }
    }
    
    /// <summary>
    /// One chapter's data; mPageCount sets both the number of generated page names and the
    /// thumbnail array length, and mImagePrefix must contain "IMAGE_" for the thumbnail names to be
    /// built.
    /// </summary>
    public record ComicImportDataEntry(
        Comics mComicId,
        string mName,
        Image mCoverImage,
        int mPageCount,
        string mLoadGroupPrefix,
        string mImagePrefix,
        SeedType mSeedType);

    /// <summary>
    /// Requests the chapter's thumbnail load group first so the atlas lookups that follow can find
    /// the images.
    /// </summary>
    public Image[] LoadComicThumbnails(Comics theComic)
    {
        var comicData = ComicImportData.mComics[theComic];
        mApp.DelayLoadComicThumbnailsResource(comicData.mLoadGroupPrefix);
        var images = new Image[comicData.mPageCount];
        for (int i = 0; i < comicData.mPageCount; i++)
        {
            // Swaps "IMAGE_" for "IMAGE_THUMBNAIL_" and appends the one-based page, e.g. page 3 of
            // "IMAGE_CARTOON_GARLIC" becomes "IMAGE_THUMBNAIL_CARTOON_GARLIC3".
            images[i] = AtlasResources.GetImageInAtlasById(AtlasResources.GetAtlasIdByStringId(comicData.mImagePrefix.Replace("IMAGE_", "IMAGE_THUMBNAIL_") + (i + 1)));
            // A single missing thumbnail discards the whole set and returns null instead of a
            // partial array.
            if (images[i] == null)
                return null;
        }

        return images;
    }

    /// <summary>
    /// Returns true without closing the dialog or calling the listener; only the close button does
    /// those.
    /// </summary>
    public override bool BackButtonPress()
    {
        return true;
    }
}
