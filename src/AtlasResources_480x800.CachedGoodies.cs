/*
 * Cuts two packed sprite sheets, Resources.IMAGE_CACHED and Resources.IMAGE_GOODIES, into separate
 * Image objects and stores each one in a static AtlasResources field. Both overrides take the same
 * three steps. A table of UNPACK_INFO entries gives a rectangle and grid size for every sub-image.
 * A loop builds an Image over the source sheet for each entry. A run of assignments then copies
 * those Images into the fields, using a counter k that walks the table from index 0. Assignments
 * are matched to entries only by position, so within each method the table and the assignment run
 * must list the fields in exactly the same order. Neither method writes a field that the other
 * sets.
 */
using Sexy;

partial class AtlasResources_480x800 : AtlasResources
{
    /// <summary>
    /// Overrides the AtlasResources version for this layout. Each call builds every Image anew and
    /// overwrites the static fields, so an Image reference copied out of a field earlier still
    /// points at the previous object.
    /// </summary>
    public override void UnpackCachedAtlasImages()
    {
        // Each entry passes the target field's current value first. Next come four numbers that
        // the loop reads back as mX, mY, mWidth and mHeight, then the row and column counts, which
        // are 1 and 1 in every entry. Neighbouring rectangles sit 2 pixels apart: ZOMBIE_25 spans
        // x 1 to 150, and ZOMBIE_23 starts at 153, leaving columns 151 and 152 empty. A new entry
        // needs a free rectangle on the sheet, because nothing here checks for overlaps or sheet
        // bounds.
        UNPACK_INFO[] aAtlasMap = new UNPACK_INFO[]
        {

            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_25, 1, 1, 150, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_23, 153, 1, 138, 153, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_22, 293, 1, 116, 117, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_12, 411, 1, 101, 134, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_03, 514, 1, 108, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_07, 624, 1, 93, 116, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_19, 719, 1, 81, 125, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_20, 802, 1, 110, 92, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_09, 914, 1, 80, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_15, 802, 95, 80, 110, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_01, 514, 107, 74, 107, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_08, 590, 119, 75, 105, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_17, 293, 120, 75, 105, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_11, 884, 123, 62, 114, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_21, 948, 123, 74, 95, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_05, 667, 128, 69, 99, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_16, 370, 137, 65, 105, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_02, 738, 128, 57, 117, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_04, 437, 137, 60, 108, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_13, 1, 147, 62, 102, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_18, 65, 147, 57, 110, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_06, 124, 156, 62, 101, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_14, 188, 156, 74, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_00, 797, 207, 60, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_10, 499, 216, 60, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_26, 948, 220, 63, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_14, 561, 226, 62, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_02, 264, 227, 65, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_41, 625, 229, 57, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_42, 859, 239, 57, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_37, 188, 242, 59, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_43, 331, 244, 56, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_18, 684, 229, 51, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_24, 389, 244, 44, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_16, 1, 259, 68, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_10, 435, 247, 53, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_27, 737, 247, 53, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_03, 71, 259, 50, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_06, 123, 259, 50, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_29, 249, 279, 62, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_01, 918, 281, 51, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_44, 561, 284, 54, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_39, 617, 287, 54, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_25, 971, 281, 50, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_45, 673, 288, 47, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_34, 175, 295, 59, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_40, 859, 295, 48, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_47, 313, 299, 66, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_15, 435, 302, 51, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_33, 722, 302, 51, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_11, 1, 303, 54, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_23, 775, 307, 41, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_05, 381, 311, 47, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_28, 488, 316, 57, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_48, 57, 317, 41, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_32, 100, 317, 53, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_00, 236, 326, 48, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_07, 971, 336, 48, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_31, 547, 337, 42, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_17, 909, 337, 45, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_22, 591, 339, 42, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_30, 286, 340, 57, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_38, 155, 341, 41, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_20, 818, 307, 36, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_19, 635, 346, 51, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_13, 198, 341, 36, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_36, 1, 350, 42, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_12, 856, 351, 36, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_04, 430, 352, 45, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_24, 688, 352, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_21, 477, 360, 59, 24, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_35, 345, 340, 33, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_46, 100, 363, 48, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_09, 728, 352, 32, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_08, 996, 1, 27, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_CACHED_MARIGOLD, 996, 30, 17, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
        };

        // Fills mpImage in every entry before any field is assigned. The assignment run below
        // reads only mpImage, so it depends on this loop having covered the whole table.
        for (int i = 0; i < aAtlasMap.Length; i++)
        {
            // Each Image is made from Resources.IMAGE_CACHED and the entry's rectangle, so every
            // cached sprite comes from the one shared sheet.
            aAtlasMap[i].mpImage = new Image(Resources.IMAGE_CACHED, aAtlasMap[i].mX, aAtlasMap[i].mY, aAtlasMap[i].mWidth, aAtlasMap[i].mHeight);
            // Rows and columns of 1 make each Image a single cell covering its whole rectangle.
            // AnimType_None and the trailing zeros in the table are not read by this loop.
            aAtlasMap[i].mpImage.mNumRows = aAtlasMap[i].mRows;
            aAtlasMap[i].mpImage.mNumCols = aAtlasMap[i].mCols;
        }

        // k is the position in aAtlasMap. Each assignment takes the entry at k and then advances
        // it, so the Nth assignment receives the Nth table entry. Inserting, removing or moving an
        // entry in the table without the same change here shifts every later field onto the wrong
        // picture. A table shorter than this run would throw IndexOutOfRangeException.
        int k = 0;

        // Index 0 is the 150 by 144 rectangle at (1, 1).
        AtlasResources.IMAGE_CACHED_ZOMBIE_25 = aAtlasMap[k].mpImage;
        k++;

        // Index 1 starts at x 153 = 1 + 150 + 2: the first column after ZOMBIE_25 plus the 2-pixel
        // gap.
        AtlasResources.IMAGE_CACHED_ZOMBIE_23 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_22 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_12 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_03 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_07 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_19 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_20 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_09 = aAtlasMap[k].mpImage;
        k++;

        // ZOMBIE_15 begins a second row under ZOMBIE_20. That entry starts at y 1 with height 92,
        // so 1 + 92 + 2 gives y 95.
        AtlasResources.IMAGE_CACHED_ZOMBIE_15 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_01 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_08 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_17 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_11 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_21 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_05 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_16 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_02 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_04 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_13 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_18 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_06 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_14 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_00 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_ZOMBIE_10 = aAtlasMap[k].mpImage;
        k++;

        // Plant images start here at index 25, after the first 25 zombie entries. The remaining
        // zombie image appears later, among the plants.
        AtlasResources.IMAGE_CACHED_PLANT_26 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_14 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_02 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_41 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_42 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_37 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_43 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_18 = aAtlasMap[k].mpImage;
        k++;

        // ZOMBIE_24 sits among the plants at index 33 in both lists, because the order follows the
        // table rather than the names. Its rectangle is 44 by 65 at (389, 244).
        AtlasResources.IMAGE_CACHED_ZOMBIE_24 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_16 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_10 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_27 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_03 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_06 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_29 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_01 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_44 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_39 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_25 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_45 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_34 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_40 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_47 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_15 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_33 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_11 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_23 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_05 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_28 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_48 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_32 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_00 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_07 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_31 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_17 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_22 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_30 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_38 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_20 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_19 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_13 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_36 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_12 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_04 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_24 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_21 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_35 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_46 = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_CACHED_PLANT_09 = aAtlasMap[k].mpImage;
        k++;

        // PLANT_08 and MARIGOLD fill the narrow column at x 996. PLANT_08 covers y 1 to 27, and
        // MARIGOLD starts at y 30, again 2 pixels lower.
        AtlasResources.IMAGE_CACHED_PLANT_08 = aAtlasMap[k].mpImage;
        k++;

        // This takes the final table entry. A field appended to the table needs its own assignment
        // after this one.
        AtlasResources.IMAGE_CACHED_MARIGOLD = aAtlasMap[k].mpImage;
        k++;

    }

    /// <summary>
    /// Follows the same table, loop and assignment steps as the cached unpacking, but reads
    /// Resources.IMAGE_GOODIES and sets six fields.
    /// </summary>
    public override void UnpackGoodiesAtlasImages()
    {
        // Unlike the cached table, these rectangles touch with no gap. IMAGE_PIPE covers x 1 to
        // 854 and y 1 to 271, so IMAGE_WORM starts at x 855 and IMAGE_FOSSIL at y 272.
        // IMAGE_GEMS_RIGHT starts at x 410 = 1 + 409, right after IMAGE_FOSSIL. IMAGE_GEMS_LEFT
        // starts at 964 = 855 + 109, right after the worm images.
        UNPACK_INFO[] aAtlasMap = new UNPACK_INFO[]
        {

            new UNPACK_INFO(AtlasResources.IMAGE_PIPE, 1, 1, 854, 271, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_FOSSIL, 1, 272, 409, 198, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_GEMS_RIGHT, 410, 272, 388, 198, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_WORM, 855, 1, 109, 158, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_ZOMBIE_WORM, 855, 159, 109, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new UNPACK_INFO(AtlasResources.IMAGE_GEMS_LEFT, 964, 1, 53, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
        };

        // Builds each Image over Resources.IMAGE_GOODIES rather than the cached sheet. Copying the
        // loop above without changing the source would cut these rectangles from the wrong
        // picture.
        for (int i = 0; i < aAtlasMap.Length; i++)
        {
            // Same construction as the cached loop. Only the source sheet and the table differ.
            aAtlasMap[i].mpImage = new Image(Resources.IMAGE_GOODIES, aAtlasMap[i].mX, aAtlasMap[i].mY, aAtlasMap[i].mWidth, aAtlasMap[i].mHeight);
            aAtlasMap[i].mpImage.mNumRows = aAtlasMap[i].mRows;
            aAtlasMap[i].mpImage.mNumCols = aAtlasMap[i].mCols;
        }

        // As above, k pairs fields with entries by position. The six assignments must stay in
        // table order: PIPE, FOSSIL, GEMS_RIGHT, WORM, ZOMBIE_WORM, GEMS_LEFT.
        int k = 0;

        // Index 0 is the 854 by 271 rectangle at (1, 1), the largest in either table.
        AtlasResources.IMAGE_PIPE = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_FOSSIL = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_GEMS_RIGHT = aAtlasMap[k].mpImage;
        k++;

        // WORM and ZOMBIE_WORM share x 855 and width 109 and are stacked. WORM starts at y 1 with
        // height 158, so ZOMBIE_WORM begins at y 159.
        AtlasResources.IMAGE_WORM = aAtlasMap[k].mpImage;
        k++;

        AtlasResources.IMAGE_ZOMBIE_WORM = aAtlasMap[k].mpImage;
        k++;

        // Index 5, the last entry, is the 53 by 59 rectangle at (964, 1).
        AtlasResources.IMAGE_GEMS_LEFT = aAtlasMap[k].mpImage;
        k++;

    }
}
