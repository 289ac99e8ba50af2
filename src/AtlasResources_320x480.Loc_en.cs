/*
 * Cuts one packed sheet, Resources.IMAGE_LOC_EN, into 80 separate Sexy.Image regions and stores
 * each in its own static field of AtlasResources. The work runs in three passes over one table.
 * The first pass declares each region's position, size and grid shape. The second builds an Image
 * for every row from the sheet. The third copies those Images into the static fields by position.
 * Table order and assignment order are the only link between a row and its field, so both must
 * stay in step.
 */
using Sexy;

internal partial class AtlasResources_320x480 : AtlasResources {
    /// <summary>
    /// Overrides the base unpack hook for this partial class. Resources.IMAGE_LOC_EN must already
    /// hold the loaded sheet when this runs, because every region is sliced from it. Each call
    /// builds fresh Image objects and overwrites all 80 fields, so calling it again replaces the
    /// earlier references rather than reusing them.
    /// </summary>
    public override void UnpackLoc_enAtlasImages() {
      // Each row gives, in order: the target field, x, y, width, height, rows, columns, an
      // AnimType, and three trailing zeros. The first argument is the field's value at the moment
      // the array is built, before the assignments below replace it. That may be null on a first
      // call, and the code below never reads it back. The rectangles are packed with a two pixel
      // gap. For example, ADVENTURE_BUTTON covers x 1 to 318 and ADVENTURE_HIGHLIGHT starts at
      // 321. Likewise UNLOCK covers y 1 to 76 and UNLOCK_HIGHLIGHT starts at 79. The rightmost
      // region ends at x 2044 (1984 + 60) and the lowest at y 564 (532 + 32).
      UNPACK_INFO[] unpackRect = new UNPACK_INFO[] {
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_BUTTON, 1, 1, 318, 228, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_HIGHLIGHT, 321, 1, 318, 228, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS, 641, 1, 246, 195, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_HIGHLIGHT, 889, 1, 246, 195, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_TOMBSTONES, 1137, 1, 230, 196, 4, 5, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD, 1369, 1, 172, 176, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_HIGHLIGHT, 1543, 1, 172, 176, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_UNLOCK, 1717, 1, 314, 76, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_UNLOCK_HIGHLIGHT, 1717, 79, 314, 76, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_INDEX_HEADER, 1369, 179, 472, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_WOODSIGN1, 641, 198, 217, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SELECTORSCREEN_OPTIONS1, 1843, 157, 125, 158, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SELECTORSCREEN_OPTIONS2, 860, 198, 125, 158, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER, 987, 198, 137, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER_HIGHLIGHT, 1126, 199, 137, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN, 1265, 229, 129, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN_HIGHLIGHT, 1396, 229, 129, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_TOP_LEAVES, 1527, 229, 204, 75, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER, 1, 231, 116, 129, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER_HIGHLIGHT, 119, 231, 116, 129, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BUTTON, 1733, 229, 104, 138, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_HIGHLIGHT, 237, 231, 104, 138, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_SIGN, 343, 231, 188, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MINIGAMES, 533, 231, 90, 143, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MINIGAMES_HIGHLIGHT, 625, 298, 90, 143, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BUTTON, 717, 298, 91, 141, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_HIGHLIGHT, 343, 302, 91, 141, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_WOODSIGN4, 987, 327, 217, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE, 1527, 306, 143, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE_HIGHLIGHT, 1839, 317, 143, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_IZOMBIE, 810, 358, 142, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_IZOMBIE_HIGHLIGHT, 1206, 359, 142, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_STARTPLANT, 1350, 359, 160, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_STARTREADY, 1, 362, 160, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_STARTSET, 1672, 369, 160, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK, 954, 383, 196, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK_HIGHLIGHT, 1834, 399, 196, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_PLANTS_HEADER, 1350, 432, 265, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_ZOMBIES_HEADER, 1, 435, 265, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_BUTTON, 436, 376, 113, 90, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_HIGHLIGHT, 810, 440, 113, 90, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ZOMBIE_BOBSLED1, 163, 371, 168, 55, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ZOMBIE_BOBSLED2, 1152, 441, 168, 55, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ZOMBIE_BOBSLED3, 925, 442, 168, 55, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ZOMBIE_BOBSLED4, 1617, 442, 168, 55, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SELECTORSCREEN_ALMANAC, 551, 443, 95, 97, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SELECTORSCREEN_ALMANACHIGHLIGHT, 648, 443, 95, 97, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SELECTORSCREEN_STORE, 1970, 157, 64, 133, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SELECTORSCREEN_STOREHIGHLIGHT, 268, 428, 64, 133, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_FINALWAVE, 1787, 458, 182, 43, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_BUTTON, 334, 468, 104, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_HIGHLIGHT, 440, 468, 104, 70, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SEEDCHOOSER_BACKGROUND_TOP, 1322, 475, 247, 29, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC, 1, 478, 80, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ACHIEVEMENT_ICON_SPUDOW, 436, 302, 70, 70, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_POW, 551, 376, 72, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_NEXTBUTTON, 83, 478, 86, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_NEXTBUTTONHIGHLIGHT, 171, 478, 86, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_CONTINUEBUTTON, 1095, 498, 89, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_CONTINUEBUTTONDOWN, 1186, 498, 89, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_MAINMENUBUTTON, 925, 499, 89, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_MAINMENUBUTTONDOWN, 1571, 499, 89, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_DOOM, 1662, 499, 101, 43, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ZENSHOPBUTTON, 1765, 503, 88, 46, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ZENSHOPBUTTON_HIGHLIGHT, 1855, 503, 88, 46, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_COINBANK, 1512, 388, 128, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_UPDATED, 1945, 503, 96, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ZEN_MONEYSIGN, 1984, 292, 60, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_SPROING, 1277, 506, 90, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_PREVBUTTON, 745, 441, 60, 46, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_STORE_PREVBUTTONHIGHLIGHT, 745, 489, 60, 46, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_MONEYBAG_HI_RES, 1672, 306, 53, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_BACKBUTTON, 1369, 506, 82, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_CLOSEBUTTON, 1453, 506, 82, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_EXPLOSIONSPUDOW, 807, 532, 78, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_EXPLOSIONPOWIE, 83, 533, 80, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_MONEYBAG, 1984, 354, 49, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_COIN_GOLD_DOLLAR, 1265, 199, 24, 24, 1, 1, AnimType.AnimType_None, 0, 0, 0),
       new UNPACK_INFO(AtlasResources.IMAGE_REANIM_COIN_SILVER_DOLLAR, 1291, 199, 23, 21, 1, 1, AnimType.AnimType_None, 0, 0, 0)
      };
      // First pass: every row gets its own Image. This loop only fills mpImage. It does not touch
      // the static fields, which are set afterwards by fixed position.
      for (int index = 0; index < unpackRect.Length; ++index) {
        // Each Image is a window onto the shared IMAGE_LOC_EN sheet, using the row's x, y, width
        // and height. For example, row 0 becomes the 318 by 228 area whose top-left corner is at
        // (1, 1). The sheet is read once per row, so it must stay assigned for the whole loop.
        unpackRect[index].mpImage = new Sexy.Image(Resources.IMAGE_LOC_EN, unpackRect[index].mX, unpackRect[index].mY, unpackRect[index].mWidth, unpackRect[index].mHeight);
        // The row count and column count are copied onto the Image. Every row has 1 and 1 except
        // IMAGE_TOMBSTONES, so only that one region is marked as a grid.
        unpackRect[index].mpImage.mNumRows = unpackRect[index].mRows;
        // This pairs with the line above. If either count were left unset, the Image would carry
        // whatever default the Sexy framework gives it rather than the table's value.
        unpackRect[index].mpImage.mNumCols = unpackRect[index].mCols;
      }
      // Second pass: the index chain walks 0 through 79, one step per field. Each assignment must
      // name the same field as the table row at that position. Inserting, removing or reordering a
      // row without mirroring it here shifts every later field onto the wrong picture. No error is
      // raised; the wrong region is simply drawn.
      int index1 = 0;
      // Row 0 is the 318 by 228 region at (1, 1), the largest on the sheet. It sits at the
      // top-left corner.
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_BUTTON = unpackRect[index1].mpImage;
      int index2 = index1 + 1;
      // The highlight region has exactly the same size as the button, 318 by 228. It sits beside
      // it on the first row at x 321.
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ADVENTURE_HIGHLIGHT = unpackRect[index2].mpImage;
      int index3 = index2 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS = unpackRect[index3].mpImage;
      int index4 = index3 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_HIGHLIGHT = unpackRect[index4].mpImage;
      int index5 = index4 + 1;
      // Index 5 is the only grid entry: 230 by 196 pixels with 4 rows and 5 columns. If the
      // framework splits a region evenly, each column is 230 / 5 = 46 pixels wide and each row is
      // 196 / 4 = 49 pixels tall.
      AtlasResources.IMAGE_TOMBSTONES = unpackRect[index5].mpImage;
      int index6 = index5 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD = unpackRect[index6].mpImage;
      int index7 = index6 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_HIGHLIGHT = unpackRect[index7].mpImage;
      int index8 = index7 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_UNLOCK = unpackRect[index8].mpImage;
      int index9 = index8 + 1;
      // UNLOCK_HIGHLIGHT shares x 1717 with UNLOCK. It is stacked directly below it rather than
      // placed beside it.
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_UNLOCK_HIGHLIGHT = unpackRect[index9].mpImage;
      int index10 = index9 + 1;
      AtlasResources.IMAGE_ALMANAC_INDEX_HEADER = unpackRect[index10].mpImage;
      int index11 = index10 + 1;
      AtlasResources.IMAGE_REANIM_WOODSIGN1 = unpackRect[index11].mpImage;
      int index12 = index11 + 1;
      // OPTIONS1 and OPTIONS2 are both 125 by 158 but lie in different places on the sheet, at
      // (1843, 157) and (860, 198). Their positions do not follow their index order.
      AtlasResources.IMAGE_SELECTORSCREEN_OPTIONS1 = unpackRect[index12].mpImage;
      int index13 = index12 + 1;
      AtlasResources.IMAGE_SELECTORSCREEN_OPTIONS2 = unpackRect[index13].mpImage;
      int index14 = index13 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER = unpackRect[index14].mpImage;
      int index15 = index14 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_VASEBREAKER_HIGHLIGHT = unpackRect[index15].mpImage;
      int index16 = index15 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN = unpackRect[index16].mpImage;
      int index17 = index16 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ZENGARDEN_HIGHLIGHT = unpackRect[index17].mpImage;
      int index18 = index17 + 1;
      // Indices 18 to 22 read their rectangles from scattered places on the sheet. The index order
      // follows the table, not the sheet layout.
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_TOP_LEAVES = unpackRect[index18].mpImage;
      int index19 = index18 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER = unpackRect[index19].mpImage;
      int index20 = index19 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_VASEBREAKER_HIGHLIGHT = unpackRect[index20].mpImage;
      int index21 = index20 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BUTTON = unpackRect[index21].mpImage;
      int index22 = index21 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_HIGHLIGHT = unpackRect[index22].mpImage;
      int index23 = index22 + 1;
      AtlasResources.IMAGE_STORE_SIGN = unpackRect[index23].mpImage;
      int index24 = index23 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MINIGAMES = unpackRect[index24].mpImage;
      int index25 = index24 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MINIGAMES_HIGHLIGHT = unpackRect[index25].mpImage;
      int index26 = index25 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BUTTON = unpackRect[index26].mpImage;
      int index27 = index26 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_HIGHLIGHT = unpackRect[index27].mpImage;
      int index28 = index27 + 1;
      // Index 28 is a separate 217 by 54 region. It is not the same area as WOODSIGN1 at index 11,
      // which is 217 by 98.
      AtlasResources.IMAGE_REANIM_WOODSIGN4 = unpackRect[index28].mpImage;
      int index29 = index28 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE = unpackRect[index29].mpImage;
      int index30 = index29 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEADERBOARD_IZOMBIE_HIGHLIGHT = unpackRect[index30].mpImage;
      int index31 = index30 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_IZOMBIE = unpackRect[index31].mpImage;
      int index32 = index31 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_IZOMBIE_HIGHLIGHT = unpackRect[index32].mpImage;
      int index33 = index32 + 1;
      // Indices 33 to 35 are three 160 by 71 regions. The field names run PLANT, READY, SET, and
      // that order must match the table rows, which list them the same way.
      AtlasResources.IMAGE_REANIM_STARTPLANT = unpackRect[index33].mpImage;
      int index34 = index33 + 1;
      AtlasResources.IMAGE_REANIM_STARTREADY = unpackRect[index34].mpImage;
      int index35 = index34 + 1;
      AtlasResources.IMAGE_REANIM_STARTSET = unpackRect[index35].mpImage;
      int index36 = index35 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK = unpackRect[index36].mpImage;
      int index37 = index36 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREWAYS_BACK_HIGHLIGHT = unpackRect[index37].mpImage;
      int index38 = index37 + 1;
      // The two almanac headers are both 265 by 41. They are told apart only by position, (1350,
      // 432) and (1, 435), so swapping the table rows would swap the pictures.
      AtlasResources.IMAGE_ALMANAC_PLANTS_HEADER = unpackRect[index38].mpImage;
      int index39 = index38 + 1;
      AtlasResources.IMAGE_ALMANAC_ZOMBIES_HEADER = unpackRect[index39].mpImage;
      int index40 = index39 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_BUTTON = unpackRect[index40].mpImage;
      int index41 = index40 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_ACHIEVEMENTS_BACK_HIGHLIGHT = unpackRect[index41].mpImage;
      int index42 = index41 + 1;
      // The four bobsled entries at indices 42 to 45 are each a 168 by 55 single-cell region. They
      // are not one grid image split into rows and columns.
      AtlasResources.IMAGE_ZOMBIE_BOBSLED1 = unpackRect[index42].mpImage;
      int index43 = index42 + 1;
      AtlasResources.IMAGE_ZOMBIE_BOBSLED2 = unpackRect[index43].mpImage;
      int index44 = index43 + 1;
      AtlasResources.IMAGE_ZOMBIE_BOBSLED3 = unpackRect[index44].mpImage;
      int index45 = index44 + 1;
      AtlasResources.IMAGE_ZOMBIE_BOBSLED4 = unpackRect[index45].mpImage;
      int index46 = index45 + 1;
      AtlasResources.IMAGE_SELECTORSCREEN_ALMANAC = unpackRect[index46].mpImage;
      int index47 = index46 + 1;
      AtlasResources.IMAGE_SELECTORSCREEN_ALMANACHIGHLIGHT = unpackRect[index47].mpImage;
      int index48 = index47 + 1;
      // STORE (1970, 157) and STOREHIGHLIGHT (268, 428) are both 64 by 133 but far apart on the
      // sheet. They are matched to their fields only through indices 48 and 49.
      AtlasResources.IMAGE_SELECTORSCREEN_STORE = unpackRect[index48].mpImage;
      int index49 = index48 + 1;
      AtlasResources.IMAGE_SELECTORSCREEN_STOREHIGHLIGHT = unpackRect[index49].mpImage;
      int index50 = index49 + 1;
      AtlasResources.IMAGE_REANIM_FINALWAVE = unpackRect[index50].mpImage;
      int index51 = index50 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_BUTTON = unpackRect[index51].mpImage;
      int index52 = index51 + 1;
      // This region is 104 by 70, one pixel shorter than the 104 by 71 back button at index 51.
      // Anything that lines the two up relies on the table's heights as given.
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_BACK_HIGHLIGHT = unpackRect[index52].mpImage;
      int index53 = index52 + 1;
      // Index 53 is a wide, thin 247 by 29 strip at (1322, 475).
      AtlasResources.IMAGE_SEEDCHOOSER_BACKGROUND_TOP = unpackRect[index53].mpImage;
      int index54 = index53 + 1;
      AtlasResources.IMAGE_ALMANAC = unpackRect[index54].mpImage;
      int index55 = index54 + 1;
      AtlasResources.IMAGE_ACHIEVEMENT_ICON_SPUDOW = unpackRect[index55].mpImage;
      int index56 = index55 + 1;
      // Index 56 is 72 by 65, found at (551, 376) in a gap between larger regions.
      AtlasResources.IMAGE_POW = unpackRect[index56].mpImage;
      int index57 = index56 + 1;
      AtlasResources.IMAGE_STORE_NEXTBUTTON = unpackRect[index57].mpImage;
      int index58 = index57 + 1;
      AtlasResources.IMAGE_STORE_NEXTBUTTONHIGHLIGHT = unpackRect[index58].mpImage;
      int index59 = index58 + 1;
      AtlasResources.IMAGE_STORE_CONTINUEBUTTON = unpackRect[index59].mpImage;
      int index60 = index59 + 1;
      AtlasResources.IMAGE_STORE_CONTINUEBUTTONDOWN = unpackRect[index60].mpImage;
      int index61 = index60 + 1;
      // Indices 59 to 62 are all 89 by 51. Continue and main-menu buttons and their pressed forms
      // differ only by position in the table and on the sheet.
      AtlasResources.IMAGE_STORE_MAINMENUBUTTON = unpackRect[index61].mpImage;
      int index62 = index61 + 1;
      AtlasResources.IMAGE_STORE_MAINMENUBUTTONDOWN = unpackRect[index62].mpImage;
      int index63 = index62 + 1;
      AtlasResources.IMAGE_DOOM = unpackRect[index63].mpImage;
      int index64 = index63 + 1;
      AtlasResources.IMAGE_ZENSHOPBUTTON = unpackRect[index64].mpImage;
      int index65 = index64 + 1;
      AtlasResources.IMAGE_ZENSHOPBUTTON_HIGHLIGHT = unpackRect[index65].mpImage;
      int index66 = index65 + 1;
      // COINBANK at index 66 is 128 by 31. It sits higher on the sheet, at y 388, than the
      // neighbouring entries around y 500.
      AtlasResources.IMAGE_COINBANK = unpackRect[index66].mpImage;
      int index67 = index66 + 1;
      AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_UPDATED = unpackRect[index67].mpImage;
      int index68 = index67 + 1;
      AtlasResources.IMAGE_ZEN_MONEYSIGN = unpackRect[index68].mpImage;
      int index69 = index68 + 1;
      AtlasResources.IMAGE_SPROING = unpackRect[index69].mpImage;
      int index70 = index69 + 1;
      // PREVBUTTON and its highlight share x 745 and are 60 by 46 each. They are stacked with the
      // highlight's top at 489, two pixels below the first region's bottom edge at 486.
      AtlasResources.IMAGE_STORE_PREVBUTTON = unpackRect[index70].mpImage;
      int index71 = index70 + 1;
      AtlasResources.IMAGE_STORE_PREVBUTTONHIGHLIGHT = unpackRect[index71].mpImage;
      int index72 = index71 + 1;
      // Index 72 is a small 53 by 50 region, filled from its row at (1672, 306).
      AtlasResources.IMAGE_MONEYBAG_HI_RES = unpackRect[index72].mpImage;
      int index73 = index72 + 1;
      AtlasResources.IMAGE_ALMANAC_BACKBUTTON = unpackRect[index73].mpImage;
      int index74 = index73 + 1;
      AtlasResources.IMAGE_ALMANAC_CLOSEBUTTON = unpackRect[index74].mpImage;
      int index75 = index74 + 1;
      // The two explosion regions are close in size, 78 by 32 and 80 by 30. They must not be
      // swapped in the table.
      AtlasResources.IMAGE_EXPLOSIONSPUDOW = unpackRect[index75].mpImage;
      int index76 = index75 + 1;
      AtlasResources.IMAGE_EXPLOSIONPOWIE = unpackRect[index76].mpImage;
      int index77 = index76 + 1;
      // Index 77 is a 49 by 42 region, separate from MONEYBAG_HI_RES at index 72, which is 53 by
      // 50.
      AtlasResources.IMAGE_REANIM_MONEYBAG = unpackRect[index77].mpImage;
      int index78 = index77 + 1;
      // The gold coin, 24 by 24 at (1265, 199), fits in the gap above the ZENGARDEN region, which
      // starts at y 229. It uses y 199 to 222.
      AtlasResources.IMAGE_REANIM_COIN_GOLD_DOLLAR = unpackRect[index78].mpImage;
      int index79 = index78 + 1;
      // Index 79 is the last row, so the chain ends exactly at unpackRect.Length - 1 with all 80
      // rows assigned. Adding a row to the table needs a matching assignment here, or its Image is
      // built but never stored in a field.
      AtlasResources.IMAGE_REANIM_COIN_SILVER_DOLLAR = unpackRect[index79].mpImage;
    }
}
