/*
 * Cuts the dialog atlas, one 1024x256 sheet held in Resources.IMAGE_DIALOG, into named sprites for
 * the 320x480 layout. A table gives each sprite's rectangle in the sheet, a loop builds one
 * Sexy.Image over each rectangle, and a final block copies each built image into its field. That
 * block matches fields to table rows by position alone, so the two lists must stay in the same
 * order. Resources.IMAGE_DIALOG must already hold the sheet when this runs.
 */
using Sexy;

internal partial class AtlasResources_320x480 : AtlasResources
{
    /// <summary>
    /// Each field named in the table ends up holding the image built from its row, because the
    /// block at the end overwrites every one of them from the table.
    /// </summary>
    public override void UnpackDialogAtlasImages()
    {
        // Each row gives x, y, width and height in pixels within the sheet, then 1 row and 1
        // column, so each sprite is a single cell with no animation. Rectangles are packed with a
        // one-pixel gap. For example, IMAGE_MINI_GAME_FRAME spans x 1 to 198, and the next row
        // starts at x 200. Every rectangle must fit inside 1024x256. IMAGE_SCROLL_INDICATOR, for
        // instance, starts at x 1007 and is 11 wide, so it ends at x 1017.
        UNPACK_INFO[] iAry = // 1024x256
        {
                new UNPACK_INFO(IMAGE_MINI_GAME_FRAME,								1	,1	, 198, 173, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_MINI_GAME_HIGHLIGHT_FRAME,					200	,1	, 198, 173, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_NECK,						399	,1	, 143, 154, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS2,	543	,1	, 302, 62, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_RV,						846	,1	, 160, 91, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_PLANK,		543	,64	, 120, 120, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS1,	664	,93	, 311, 41, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_BIGBOTTOMRIGHT,						664	,135	, 64 , 90, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW,					729	,135	, 72, 72, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_BLUE,			802	,135	, 72, 72, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_RED,				875	,135	, 72, 72, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_BIGBOTTOMLEFT,							948	,135	, 57, 90, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_BIGBOTTOMMIDDLE,						399	,156	, 50 , 90, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_BOTTOMRIGHT,							450	,156	, 64, 66, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_EDITBOX,										1	,175	, 90, 42, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_BOTTOMLEFT,							92	,175	, 57, 66, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_HEADER,								150	,175	, 100, 34, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_TOPRIGHT,								251	,175	, 64, 52, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_BOTTOMMIDDLE,							316	,175	, 50, 66, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_TOPLEFT,								515	,185	, 57, 52, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_TOPMIDDLE,								573	,185	, 50, 52, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_SELECTED_PACKET,								729	,208	, 61, 40, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_CENTERRIGHT,							791	,208	, 64, 29, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_CENTERLEFT,							856	,208	, 57, 29, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_OPTIONS_CHECKBOX0,							976	,93	, 42, 39, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_OPTIONS_CHECKBOX1,							150	,210	, 42, 39, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_DIALOG_CENTERMIDDLE,							193	,210	, 50 ,29, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_OPTIONS_SLIDERSLOT,							664	,64	, 135, 10, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_BLANK,										1	, 218, 57, 18, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_BUTTON_DOWN_MIDDLE,							367	, 175, 25, 30, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_BUTTON_MIDDLE,								624	, 185, 25, 30, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_RVWHEEL,					800	, 64, 26, 26, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_OPTIONS_SLIDERKNOB2,							367	, 206, 22, 29, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_BUTTON_DOWN_LEFT,								914	, 208, 19, 30, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_BUTTON_DOWN_RIGHT,							624	, 216, 19, 30, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_BUTTON_LEFT,									644	, 216, 19, 30, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_BUTTON_RIGHT,									59	, 218, 19, 30, 1, 1, AnimType.AnimType_None,0,0,0),
                new UNPACK_INFO(IMAGE_SCROLL_INDICATOR,								1007	,1	, 11, 11, 1, 1, AnimType.AnimType_None,0,0,0)
            };

        // Builds the images in table order, so index i here is the same index the assignment block
        // uses below.
        for (int i = 0; i < iAry.Length; i++)
        {
            // Each image is a window onto the shared dialog sheet at the row's rectangle. For
            // example, IMAGE_DIALOG_HEADER covers 100x34 pixels starting at (150, 175).
            iAry[i].mpImage = new Sexy.Image(Resources.IMAGE_DIALOG, iAry[i].mX, iAry[i].mY, iAry[i].mWidth, iAry[i].mHeight);
            // Copies the row and column counts from the table so the image knows how many cells it
            // holds. With 1 and 1, the whole rectangle is one cell.
            iAry[i].mpImage.mNumRows = iAry[i].mRows;
            iAry[i].mpImage.mNumCols = iAry[i].mCols;
        }

        {
            // The counter j walks the table from row 0 and goes up by one per field. The Nth
            // assignment therefore takes the Nth row, whatever field that row names. Reordering,
            // adding or removing a row without the matching change here puts the wrong sprite into
            // a field.
            int j = 0;
            IMAGE_MINI_GAME_FRAME = iAry[j].mpImage; j++;
            IMAGE_MINI_GAME_HIGHLIGHT_FRAME = iAry[j].mpImage; j++;
            IMAGE_REANIM_ZOMBIE_BOSS_NECK = iAry[j].mpImage; j++;
            IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS2 = iAry[j].mpImage; j++;
            IMAGE_REANIM_ZOMBIE_BOSS_RV = iAry[j].mpImage; j++;
            IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_PLANK = iAry[j].mpImage; j++;
            IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS1 = iAry[j].mpImage; j++;
            IMAGE_DIALOG_BIGBOTTOMRIGHT = iAry[j].mpImage; j++;
            IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW = iAry[j].mpImage; j++;
            IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_BLUE = iAry[j].mpImage; j++;
            IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_RED = iAry[j].mpImage; j++;
            IMAGE_DIALOG_BIGBOTTOMLEFT = iAry[j].mpImage; j++;
            IMAGE_DIALOG_BIGBOTTOMMIDDLE = iAry[j].mpImage; j++;
            IMAGE_DIALOG_BOTTOMRIGHT = iAry[j].mpImage; j++;
            IMAGE_EDITBOX = iAry[j].mpImage; j++;
            IMAGE_DIALOG_BOTTOMLEFT = iAry[j].mpImage; j++;
            IMAGE_DIALOG_HEADER = iAry[j].mpImage; j++;
            IMAGE_DIALOG_TOPRIGHT = iAry[j].mpImage; j++;
            IMAGE_DIALOG_BOTTOMMIDDLE = iAry[j].mpImage; j++;
            IMAGE_DIALOG_TOPLEFT = iAry[j].mpImage; j++;
            IMAGE_DIALOG_TOPMIDDLE = iAry[j].mpImage; j++;
            IMAGE_SELECTED_PACKET = iAry[j].mpImage; j++;
            IMAGE_DIALOG_CENTERRIGHT = iAry[j].mpImage; j++;
            IMAGE_DIALOG_CENTERLEFT = iAry[j].mpImage; j++;
            // The two checkbox images sit far apart in the sheet, (976, 93) and (150, 210).
            // Position here follows the table row, not where the image lies in the sheet.
            IMAGE_OPTIONS_CHECKBOX0 = iAry[j].mpImage; j++;
            IMAGE_OPTIONS_CHECKBOX1 = iAry[j].mpImage; j++;
            IMAGE_DIALOG_CENTERMIDDLE = iAry[j].mpImage; j++;
            IMAGE_OPTIONS_SLIDERSLOT = iAry[j].mpImage; j++;
            IMAGE_BLANK = iAry[j].mpImage; j++;
            IMAGE_BUTTON_DOWN_MIDDLE = iAry[j].mpImage; j++;
            IMAGE_BUTTON_MIDDLE = iAry[j].mpImage; j++;
            IMAGE_REANIM_ZOMBIE_BOSS_RVWHEEL = iAry[j].mpImage; j++;
            IMAGE_OPTIONS_SLIDERKNOB2 = iAry[j].mpImage; j++;
            IMAGE_BUTTON_DOWN_LEFT = iAry[j].mpImage; j++;
            IMAGE_BUTTON_DOWN_RIGHT = iAry[j].mpImage; j++;
            IMAGE_BUTTON_LEFT = iAry[j].mpImage; j++;
            IMAGE_BUTTON_RIGHT = iAry[j].mpImage; j++;
            // This is the 38th assignment, matching the table's 38 rows. A row added to the table
            // without its line here would leave a built image that no field receives.
            IMAGE_SCROLL_INDICATOR = iAry[j].mpImage; j++;
        }
    }
}
