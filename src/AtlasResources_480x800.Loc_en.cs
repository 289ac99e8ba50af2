partial class AtlasResources_480x800 : AtlasResources
{
    /// <summary>
    /// Cuts the English atlas image Resources.IMAGE_LOC_EN into separate Sexy.Image regions and
    /// stores each one in its matching IMAGE_ field of this class, replacing whatever those fields
    /// held. It works in three steps: a table of rectangles, a loop that builds one image per
    /// rectangle, and a fixed-order run of assignments that copies the results into the fields.
    /// Calling it again builds new Image objects and overwrites every one of these fields again.
    /// </summary>
    public override void UnpackLoc_enAtlasImages()
    {
        // Each entry names a field, then four numbers that place its region in the atlas (left x,
        // top y, width, height in pixels), then its row and column counts. The field passed first
        // is read now, before this method assigns it, so it carries the field's old value and not
        // the image built here. The farthest edges reach x = 2046 (1956 + 90, the minigames
        // highlight) and y = 852 (807 + 45, the powie explosion), so the atlas needs to span at
        // least that area for every region to fall inside it.
        var unpackInfo = new UNPACK_INFO[]
        {
            new UNPACK_INFO(IMAGE_TOMBSTONES, 1, 1, 345, 296, 4, 5, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_BUTTON, 348, 1, 318, 228, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_HIGHLIGHT, 668, 1, 318, 228, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ALMANAC_INDEX_HEADER, 988, 1, 708, 72, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREWAYS, 1698, 1, 246, 195, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_HIGHLIGHT, 988, 75, 246, 195, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_WOODSIGN1, 1236, 75, 321, 117, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_TOP_LEAVES, 1236, 194, 306, 113, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BUTTON, 1544, 198, 156, 207, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_HIGHLIGHT, 1702, 198, 156, 207, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD, 1860, 198, 172, 176, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_HIGHLIGHT, 348, 231, 172, 176, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_SIGN, 522, 231, 282, 104, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_WOODSIGN4, 806, 272, 326, 81, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_STARTPLANT, 1, 299, 240, 107, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_STARTREADY, 1134, 309, 240, 107, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_STARTSET, 522, 337, 240, 107, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ALMANAC_PLANTS_HEADER, 1376, 407, 398, 62, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ALMANAC_ZOMBIES_HEADER, 1, 409, 398, 62, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_UNLOCK, 764, 355, 314, 76, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_UNLOCK_HIGHLIGHT, 764, 433, 314, 76, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_BUTTON, 1860, 376, 170, 135, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_HIGHLIGHT, 1080, 418, 170, 135, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ZOMBIE_BOBSLED1, 401, 446, 252, 83, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ZOMBIE_BOBSLED2, 1252, 471, 252, 83, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ZOMBIE_BOBSLED3, 1506, 471, 252, 83, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ZOMBIE_BOBSLED4, 1, 473, 252, 83, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SELECTORSCREEN_ALMANAC, 255, 473, 143, 146, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SELECTORSCREEN_ALMANACHIGHLIGHT, 655, 511, 143, 146, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SELECTORSCREEN_OPTIONS1, 800, 511, 125, 158, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SELECTORSCREEN_OPTIONS2, 927, 511, 125, 158, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SELECTORSCREEN_STORE, 1760, 471, 96, 200, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SELECTORSCREEN_STOREHIGHLIGHT, 1858, 513, 96, 200, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_FINALWAVE, 1054, 556, 273, 65, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_BUTTON, 400, 531, 156, 107, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_HIGHLIGHT, 1329, 556, 156, 107, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN, 1487, 556, 129, 128, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN_HIGHLIGHT, 1618, 556, 129, 128, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SEEDCHOOSER_BACKGROUND_TOP, 1, 621, 371, 44, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER, 1054, 623, 116, 129, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER_HIGHLIGHT, 1172, 623, 116, 129, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER, 1559, 75, 132, 113, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER_HIGHLIGHT, 374, 640, 132, 113, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ALMANAC, 508, 640, 120, 120, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_MONEYBAG_HI_RES, 630, 659, 120, 113, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MINIGAMES, 1946, 1, 90, 143, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MINIGAMES_HIGHLIGHT, 1956, 513, 90, 143, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_KILLED, 1290, 665, 119, 104, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_KILLED_HIGHLIGHT, 1, 667, 119, 104, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_IZOMBIE, 1376, 309, 142, 80, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_IZOMBIE_HIGHLIGHT, 122, 667, 142, 80, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE, 752, 671, 132, 85, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE_HIGHLIGHT, 886, 671, 132, 85, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK, 1, 558, 196, 57, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK_HIGHLIGHT, 1411, 686, 196, 57, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ACHIEVEMENT_ICON_SPUDOW, 266, 667, 105, 105, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_POW, 1609, 686, 108, 98, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_NEXTBUTTON, 1719, 686, 131, 80, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_NEXTBUTTONHIGHLIGHT, 1852, 715, 131, 80, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_CONTINUEBUTTON, 1411, 745, 134, 77, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_CONTINUEBUTTONDOWN, 122, 749, 134, 77, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_MAINMENUBUTTON, 1020, 754, 134, 77, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_MAINMENUBUTTONDOWN, 752, 758, 134, 77, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_DOOM, 373, 762, 152, 65, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_COINBANK, 1156, 771, 192, 47, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_UPDATED, 527, 774, 144, 57, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_SPROING, 1547, 786, 135, 57, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BUTTON, 806, 231, 172, 39, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_HIGHLIGHT, 1684, 797, 172, 39, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_PREVBUTTON, 243, 299, 90, 69, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_STORE_PREVBUTTONHIGHLIGHT, 558, 531, 90, 69, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ALMANAC_BACKBUTTON, 888, 758, 123, 47, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ALMANAC_CLOSEBUTTON, 1858, 797, 123, 47, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_EXPLOSIONSPUDOW, 1252, 418, 117, 48, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_EXPLOSIONPOWIE, 888, 807, 120, 45, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_MONEYBAG, 655, 446, 74, 63, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ZENSHOPBUTTON, 1946, 146, 88, 46, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ZENSHOPBUTTON_HIGHLIGHT, 1956, 658, 88, 46, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_ZEN_MONEYSIGN, 1776, 407, 60, 60, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_COIN_GOLD_DOLLAR, 1080, 355, 36, 36, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(IMAGE_REANIM_COIN_SILVER_DOLLAR, 1134, 272, 35, 32, 1, 1, Sexy.AnimType.AnimType_None, 0, 0, 0)
        };

        // Builds an image for every entry in table order. Each step touches only its own entry, so
        // this loop does not depend on the order; the assignments after it do.
        for (int i = 0; i < unpackInfo.Length; ++i)
        {
            // Every entry gets its own new Image object over the same atlas, even when two regions
            // have the same size. The rectangle comes straight from the table, so a wrong
            // coordinate here silently yields the wrong pixels and raises no error.
            unpackInfo[i].mpImage = new Sexy.Image(Resources.IMAGE_LOC_EN, unpackInfo[i].mX, unpackInfo[i].mY, unpackInfo[i].mWidth, unpackInfo[i].mHeight);
            // Copies the row and column counts from the table onto the new image. For the 1-by-1
            // entries this marks the whole region as a single cell; for the tombstones it sets the
            // 4-by-5 grid.
            unpackInfo[i].mpImage.mNumRows = unpackInfo[i].mRows;
            unpackInfo[i].mpImage.mNumCols = unpackInfo[i].mCols;
        }

        // A running position that ties each field assignment below to the table entry at the same
        // place. Each assignment reads the entry at index and then moves index up by one.
        int index = 0;

        // The fields must be listed here in exactly the order of the table, so the k-th assignment
        // takes entry k. The table has 81 entries and there are 81 assignments. If an entry is
        // added or removed without the matching change here, every later field silently gets a
        // neighbour's region. If the table ends up shorter than this list, the read past its end
        // throws IndexOutOfRangeException.
        IMAGE_TOMBSTONES = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_BUTTON = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_ALMANAC_INDEX_HEADER = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREWAYS = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_WOODSIGN1 = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_TOP_LEAVES = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BUTTON = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_STORE_SIGN = unpackInfo[index++].mpImage;
        IMAGE_REANIM_WOODSIGN4 = unpackInfo[index++].mpImage;
        IMAGE_REANIM_STARTPLANT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_STARTREADY = unpackInfo[index++].mpImage;
        IMAGE_REANIM_STARTSET = unpackInfo[index++].mpImage;
        IMAGE_ALMANAC_PLANTS_HEADER = unpackInfo[index++].mpImage;
        IMAGE_ALMANAC_ZOMBIES_HEADER = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_UNLOCK = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_UNLOCK_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_BUTTON = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_HIGHLIGHT = unpackInfo[index++].mpImage;
        // BOBSLED1 reads entry 23, the 24th in the table, at x 401, y 446. Adding or removing a
        // single entry above it would hand this field the region at 1252, 471 or 253, 446 instead.
        // The four bobsled fields take entries 23 to 26 in a row.
        IMAGE_ZOMBIE_BOBSLED1 = unpackInfo[index++].mpImage;
        IMAGE_ZOMBIE_BOBSLED2 = unpackInfo[index++].mpImage;
        IMAGE_ZOMBIE_BOBSLED3 = unpackInfo[index++].mpImage;
        IMAGE_ZOMBIE_BOBSLED4 = unpackInfo[index++].mpImage;
        IMAGE_SELECTORSCREEN_ALMANAC = unpackInfo[index++].mpImage;
        IMAGE_SELECTORSCREEN_ALMANACHIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_SELECTORSCREEN_OPTIONS1 = unpackInfo[index++].mpImage;
        IMAGE_SELECTORSCREEN_OPTIONS2 = unpackInfo[index++].mpImage;
        IMAGE_SELECTORSCREEN_STORE = unpackInfo[index++].mpImage;
        IMAGE_SELECTORSCREEN_STOREHIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_FINALWAVE = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_BUTTON = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_SEEDCHOOSER_BACKGROUND_TOP = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER_HIGHLIGHT = unpackInfo[index++].mpImage;
        // Reads entry 41, the out-of-place rectangle at 1559, 75. It lands here only because its
        // table entry sits at the same position, between the vasebreaker highlight and the
        // almanac.
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_ALMANAC = unpackInfo[index++].mpImage;
        IMAGE_MONEYBAG_HI_RES = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MINIGAMES = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MINIGAMES_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_KILLED = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_KILLED_HIGHLIGHT = unpackInfo[index++].mpImage;
        // Entry 49, the region at 1376, 309 and 142 by 80. Its highlight comes next at 122, 667,
        // so a pair need not sit side by side in the atlas to stay next to each other in the list.
        IMAGE_REANIM_SELECTORSCREEN_IZOMBIE = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_IZOMBIE_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK_HIGHLIGHT = unpackInfo[index++].mpImage;
        // Entry 55, a square 105 by 105 region at 266, 667. It comes between the moreways back
        // highlight and the pow image, in the same order as the table.
        IMAGE_ACHIEVEMENT_ICON_SPUDOW = unpackInfo[index++].mpImage;
        IMAGE_POW = unpackInfo[index++].mpImage;
        IMAGE_STORE_NEXTBUTTON = unpackInfo[index++].mpImage;
        IMAGE_STORE_NEXTBUTTONHIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_STORE_CONTINUEBUTTON = unpackInfo[index++].mpImage;
        IMAGE_STORE_CONTINUEBUTTONDOWN = unpackInfo[index++].mpImage;
        IMAGE_STORE_MAINMENUBUTTON = unpackInfo[index++].mpImage;
        IMAGE_STORE_MAINMENUBUTTONDOWN = unpackInfo[index++].mpImage;
        // Entry 63 at 373, 762 and 152 by 65. It is assigned by position like every other field
        // here, so its name does not affect which rectangle it receives.
        IMAGE_DOOM = unpackInfo[index++].mpImage;
        IMAGE_COINBANK = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_UPDATED = unpackInfo[index++].mpImage;
        IMAGE_SPROING = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BUTTON = unpackInfo[index++].mpImage;
        IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_HIGHLIGHT = unpackInfo[index++].mpImage;
        // Entry 69 at 243, 299, a 90 by 69 region that lies well above the entries around it in
        // the atlas. As with entry 41, only its place in the list decides which field it fills.
        IMAGE_STORE_PREVBUTTON = unpackInfo[index++].mpImage;
        IMAGE_STORE_PREVBUTTONHIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_ALMANAC_BACKBUTTON = unpackInfo[index++].mpImage;
        IMAGE_ALMANAC_CLOSEBUTTON = unpackInfo[index++].mpImage;
        IMAGE_EXPLOSIONSPUDOW = unpackInfo[index++].mpImage;
        IMAGE_EXPLOSIONPOWIE = unpackInfo[index++].mpImage;
        IMAGE_REANIM_MONEYBAG = unpackInfo[index++].mpImage;
        // The zen shop button and its highlight are both 88 by 46, at 1946, 146 and 1956, 658,
        // following the shared-size rule for normal and highlight pairs.
        IMAGE_ZENSHOPBUTTON = unpackInfo[index++].mpImage;
        IMAGE_ZENSHOPBUTTON_HIGHLIGHT = unpackInfo[index++].mpImage;
        IMAGE_ZEN_MONEYSIGN = unpackInfo[index++].mpImage;
        IMAGE_REANIM_COIN_GOLD_DOLLAR = unpackInfo[index++].mpImage;
        // The last assignment reads entry 80 and leaves index at 81, which equals
        // unpackInfo.Length. This shows that every table entry is used exactly once, with no image
        // built and left unassigned.
        IMAGE_REANIM_COIN_SILVER_DOLLAR = unpackInfo[index++].mpImage;
    }
}
