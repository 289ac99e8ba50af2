/*
 * Cuts named sub-images out of two packed atlas images for the 480x800 layout and publishes them
 * in the static image fields inherited from AtlasResources. Each unpack method works in two
 * passes. First it builds a table of UNPACK_INFO entries giving a source rectangle (x, y, width,
 * height) and a row and column count, then creates an Image over that rectangle of the atlas.
 * Second it copies each Image into its static field by walking an index in the same order as the
 * table. Other code reads those shared static fields after the matching unpack method has run.
 */
using Sexy;
 
internal partial class AtlasResources_480x800 : AtlasResources {
    /// <summary>
    /// Rebuilds every crazy Dave reanimation part, plus the bacon and taco images, as regions of
    /// Resources.IMAGE_DAVE. Calling it again makes new Image objects and overwrites the static
    /// fields, so earlier references stay pointing at the old objects.
    /// </summary>
    public override void UnpackDaveAtlasImages() {
      // Each entry reads (field, x, y, width, height, rows, cols, anim type, three trailing
      // zeros). The field argument is the field's value at the moment the table is built; it gets
      // replaced by the second pass below. The rectangles pack tightly: BODY1 at x 1 with width
      // 276 spans columns 1 to 276, and BODY2 begins at x 279. Moving, resizing or reordering an
      // entry means editing the matching assignment as well, because the second pass depends on
      // position.
      UNPACK_INFO[] unpackInfoArray = new UNPACK_INFO[]{new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_BODY1, 1, 1, 276, 322, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_BODY2, 279, 1, 226, 299, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM1, 507, 1, 188, 153, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM2, 697, 1, 188, 141, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_HEAD, 697, 144, 145, 152, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_BODY, 887, 1, 127, 146, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD1, 844, 149, 134, 137, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_FOOT1, 507, 156, 149, 112, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_POT, 507, 298, 193, 86, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG2, 844, 288, 97, 137, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_FOOT2, 702, 298, 138, 90, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_BEARD, 279, 302, 116, 88, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT1, 1, 325, 114, 87, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT2, 117, 325, 113, 86, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_INNERPANTS, 397, 386, 173, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG2, 397, 302, 96, 74, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND1, 943, 288, 78, 85, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND2, 943, 375, 77, 85, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_OUTERARM, 572, 386, 98, 66, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG1, 672, 390, 62, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_HANDINGHAND, 736, 390, 92, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG1, 232, 392, 94, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_BACON, 328, 392, 65, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_TACO, 117, 413, 65, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_POT_INSIDE, 1, 414, 97, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_INNERARM, 830, 427, 62, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_INNERHAND, 395, 432, 65, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_GRABHAND, 462, 432, 50, 72, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_OUTERHAND, 980, 149, 42, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_MOUTH1, 184, 450, 71, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_MOUTH2, 736, 452, 71, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_MOUTH3, 514, 454, 71, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_MOUTH4, 587, 454, 71, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_MOUTH5, 1, 458, 71, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_MOUTH6, 257, 459, 71, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD2, 894, 462, 73, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_OUTERFINGER1, 658, 156, 29, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_HANDINGHAND3, 658, 190, 26, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_HANDINGHAND2, 980, 222, 33, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_OUTERFINGER2, 658, 227, 35, 23, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_INNERFINGER3, 980, 250, 28, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_EYE, 658, 252, 31, 25, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_INNERFINGER2, 232, 325, 28, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_INNERFINGER1, 507, 270, 32, 23, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_OUTERFINGER3, 541, 270, 34, 21, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_BLINK1, 577, 270, 27, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_BLINK2, 606, 270, 27, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_INNERFINGER4, 232, 354, 23, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_OUTERFINGER4, 184, 413, 25, 23, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_REANIM_CRAZYDAVE_EYEBROW, 635, 279, 24, 14, 1, 1, AnimType.AnimType_None, 0, 0, 0)};
    // First pass: give every entry its own Image before any static field is touched, so the second
    // pass only has to copy references.
    for (int index = 0; index < unpackInfoArray.Length; ++index)
    {
      // The new Image is a view of the rectangle inside the shared atlas image. For entry 0 that
      // is x 1, y 1, 276 by 322 pixels of whatever Resources.IMAGE_DAVE holds when this runs, so
      // that atlas has to be loaded before the method is called.
      unpackInfoArray[index].mpImage = new Image(Resources.IMAGE_DAVE, unpackInfoArray[index].mX, unpackInfoArray[index].mY, unpackInfoArray[index].mWidth, unpackInfoArray[index].mHeight);
      // A frame grid of 1 row by 1 column, as every entry here has, makes the whole rectangle a
      // single frame. A larger count would split the rectangle into equal cells.
      unpackInfoArray[index].mpImage.mNumRows = unpackInfoArray[index].mRows;
      unpackInfoArray[index].mpImage.mNumCols = unpackInfoArray[index].mCols;
    }
    // Second pass: index1 starts at 0 and goes up by one after each assignment, so the order of
    // these assignments has to match the table entry for entry. There are 50 entries and 50
    // assignments. If one assignment is skipped, each later field gets its neighbour's picture,
    // and nothing reports the error.
    int index1 = 0;
    // Index 0 matches the first table entry, BODY1, which is the largest rectangle in this atlas
    // at 276 by 322.
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_BODY1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_BODY2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_HEAD = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_BODY = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_FOOT1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_POT = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_FOOT2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_BEARD = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERPANTS = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERARM = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG1 = unpackInfoArray[index1].mpImage;
    ++index1;
    // BACON and TACO are not crazy Dave parts, but they are packed into the same atlas. Because of
    // that they are only set once this method has run, not the almanac one.
    AtlasResources.IMAGE_BACON = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_TACO = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_POT_INSIDE = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERARM = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERHAND = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_GRABHAND = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERHAND = unpackInfoArray[index1].mpImage;
    ++index1;
    // MOUTH1 through MOUTH6 share one size, 71 by 41, at six separate positions. Because they are
    // the same size they could be swapped without any visible error, so their order in the table
    // and here has to stay matched.
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH3 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH4 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH5 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH6 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND3 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER3 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_EYE = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER3 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_BLINK1 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_BLINK2 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER4 = unpackInfoArray[index1].mpImage;
    ++index1;
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER4 = unpackInfoArray[index1].mpImage;
    ++index1;
    // EYEBROW is index 49, the last entry; the final increment leaves index1 at 50, equal to the
    // table length.
    AtlasResources.IMAGE_REANIM_CRAZYDAVE_EYEBROW = unpackInfoArray[index1].mpImage;
    ++index1; 
    }
 
    /// <summary>
    /// Same two-pass process for the almanac and seed chooser UI pieces, cut from
    /// Resources.IMAGE_ALMANACUI. It writes only the 25 fields listed below and leaves the crazy
    /// Dave fields as they were.
    /// </summary>
    public override void UnpackAlmanacUIAtlasImages() {
      // The six ground tiles fill the top row at a stride of 161 pixels, at x = 1, 162, 323, 484,
      // 645 and 806. That is each tile's width of 159 plus a gap of 2. The next row begins at y
      // 162, two pixels below the tiles' bottom edge at 160. After those the table follows the
      // packed layout, not a grouping by use.
      UNPACK_INFO[] unpackInfoArray = new UNPACK_INFO[]{new UNPACK_INFO(IMAGE_ALMANAC_GROUNDDAY, 1, 1, 159, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_GROUNDICE, 162, 1, 159, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_GROUNDNIGHT, 323, 1, 159, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_GROUNDNIGHTPOOL, 484, 1, 159, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_GROUNDPOOL, 645, 1, 159, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_GROUNDROOF, 806, 1, 159, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_SEEDCHOOSER_BUTTON_GLOW, 1, 162, 308, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_ROUNDED_OUTLINE, 311, 162, 135, 135, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_ZOMBIEBLANK, 448, 162, 114, 114, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_ZOMBIEWINDOW2, 564, 162, 107, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_ZOMBIEWINDOW, 673, 162, 101, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_CLAY_BORDER, 776, 162, 90, 90, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_NAVY_RECT, 868, 162, 87, 89, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_SEEDCHOOSER_BUTTON2, 1, 227, 123, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_SEEDCHOOSER_BUTTON2_GLOW, 126, 227, 123, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_BROWN_RECT, 868, 253, 68, 68, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_CLAY_TABLET, 938, 253, 68, 68, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_PAPER, 776, 254, 68, 68, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_STONE_TABLET, 673, 262, 68, 68, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_PLANTBLANK, 1, 267, 83, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_PAPER_GRADIENT, 957, 162, 63, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_STONE_BORDER, 86, 267, 60, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_IMITATER, 967, 1, 51, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_PLANTS_BOTTOMGRADIENT, 967, 68, 15, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0), new UNPACK_INFO(IMAGE_ALMANAC_PLANTS_TOPGRADIENT, 984, 68, 15, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0)};
      // First pass: build every region before any shared field is assigned, as the Dave method
      // does.
      for (int index = 0; index < unpackInfoArray.Length; ++index)
      {
        // Same slicing as before, but from the almanac UI atlas. For example, entry 1 (GROUNDICE)
        // is the 159 by 159 square starting at x 162, y 1.
        unpackInfoArray[index].mpImage = new Image(Resources.IMAGE_ALMANACUI, unpackInfoArray[index].mX, unpackInfoArray[index].mY, unpackInfoArray[index].mWidth, unpackInfoArray[index].mHeight);
        // With 1 row and 1 column in every entry of this table, each almanac image is a single
        // whole frame.
        unpackInfoArray[index].mpImage.mNumRows = unpackInfoArray[index].mRows;
        unpackInfoArray[index].mpImage.mNumCols = unpackInfoArray[index].mCols;
      }
      // Second pass by position: the 25 assignments below must keep the order of the 25 table
      // entries.
      int index1 = 0;
      // Index 0, the day ground tile at x 1, y 1.
      AtlasResources.IMAGE_ALMANAC_GROUNDDAY = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_GROUNDICE = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_GROUNDNIGHT = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_GROUNDNIGHTPOOL = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_GROUNDPOOL = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_GROUNDROOF = unpackInfoArray[index1].mpImage;
      ++index1;
      // Index 6 goes to the seed chooser glow. It sits between the almanac tiles because the table
      // follows the atlas layout; moving this line without moving its entry would shift every
      // following field by one.
      AtlasResources.IMAGE_SEEDCHOOSER_BUTTON_GLOW = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_ROUNDED_OUTLINE = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_ZOMBIEBLANK = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_ZOMBIEWINDOW2 = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_ZOMBIEWINDOW = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_CLAY_BORDER = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_NAVY_RECT = unpackInfoArray[index1].mpImage;
      ++index1;
      // BUTTON2 and BUTTON2_GLOW are both 123 by 38 and sit side by side, at x 1 and x 126. If
      // their two assignments were swapped, the glow would show in place of the plain button and
      // nothing would report it.
      AtlasResources.IMAGE_SEEDCHOOSER_BUTTON2 = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_SEEDCHOOSER_BUTTON2_GLOW = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_BROWN_RECT = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_CLAY_TABLET = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_PAPER = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_STONE_TABLET = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_PLANTBLANK = unpackInfoArray[index1].mpImage;
      ++index1;
      // PAPER_GRADIENT (index 20) lies at x 957, y 162 in the atlas, well away from the entries
      // next to it in the table. So the order here follows the table, not the position in the
      // image.
      AtlasResources.IMAGE_ALMANAC_PAPER_GRADIENT = unpackInfoArray[index1].mpImage;
      ++index1;
      AtlasResources.IMAGE_ALMANAC_STONE_BORDER = unpackInfoArray[index1].mpImage;
      ++index1;
      // IMITATER (index 22) comes from the right edge of the top row, at x 967, y 1, beside the
      // roof tile.
      AtlasResources.IMAGE_ALMANAC_IMITATER = unpackInfoArray[index1].mpImage;
      ++index1;
      // The two gradient squares are only 15 by 15, at x 967 and x 984 on row y 68. Both are the
      // same size, so swapping their lines would not show up as a size problem.
      AtlasResources.IMAGE_ALMANAC_PLANTS_BOTTOMGRADIENT = unpackInfoArray[index1].mpImage;
      ++index1;
      // Index 24 is the last entry; index1 finishes at 25, the table length.
      AtlasResources.IMAGE_ALMANAC_PLANTS_TOPGRADIENT = unpackInfoArray[index1].mpImage;
      ++index1; 
    }
}
