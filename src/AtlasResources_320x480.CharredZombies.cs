/*
 * Cuts one shared atlas image, Resources.IMAGE_CHARREDZOMBIES, into 121 separate Image objects and
 * stores each one in its own field of AtlasResources_320x480. The override first builds a table of
 * UNPACK_INFO entries, one per field, with the numbers for each sub-image. A loop then creates an
 * Image for every entry and copies that entry's row and column counts onto it. A second pass hands
 * the finished images to the fields by walking the table with a running index. Nothing ties an
 * entry to its field except position, so the table and the assignment list must keep exactly the
 * same order and length.
 */
using Sexy;

partial class AtlasResources_320x480 : AtlasResources {
    /// <summary>
    /// Each call builds brand-new Image objects and overwrites every field assigned below, so
    /// calling it again replaces the earlier images instead of reusing them. All images are cut
    /// from whatever Resources.IMAGE_CHARREDZOMBIES holds at the moment of the call.
    /// </summary>
    public override void UnpackCharredZombiesAtlasImages() {
        // Each entry's first argument is the current value of the field it belongs to, read here
        // before the second pass overwrites that field. The loop below reads mX, mY, mWidth,
        // mHeight, mRows and mCols back from every entry, so the numbers in each row are the
        // entry's only geometry. The table holds 121 entries, at indices 0 through 120, in the
        // order the second pass expects. A row inserted, removed or moved here without the same
        // change below shifts every later image onto the wrong field.
        var infos = new UNPACK_INFO[] {
            new UNPACK_INFO( IMAGE_COBCANNON_TARGET, 1, 1, 140, 140, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT1, 143, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT2, 245, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT3, 347, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT4, 449, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT5, 551, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT6, 653, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT7, 755, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT8, 857, 1, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT9, 143, 83, 100, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI1, 245, 83, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI10, 343, 83, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI11, 441, 83, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI12, 539, 83, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI13, 637, 83, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI14, 735, 83, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI2, 833, 83, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI3, 1, 143, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI4, 245, 154, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI5, 343, 154, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI6, 441, 154, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI7, 539, 154, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI8, 637, 154, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI9, 735, 154, 96, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_BUTTON, 833, 154, 156, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_BUTTON_DISABLED, 833, 198, 156, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_TROPHY_HI_RES, 99, 165, 88, 72, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR1, 959, 1, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR10, 1, 214, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR11, 189, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR2, 253, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR3, 317, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR4, 381, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR5, 445, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR6, 509, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR7, 573, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR8, 637, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR9, 701, 225, 62, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SHOVEL_HI_RES, 765, 225, 61, 66, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_IMITATERADDON, 65, 239, 71, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_BACKGROUND_BOTTOM, 765, 293, 247, 16, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CRATER_ROOF_LEFT, 931, 99, 80, 46, 1, 2, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CRATER_ROOF_CENTER, 828, 242, 80, 41, 1, 2, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CRATER, 910, 242, 96, 33, 1, 2, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CRATER_FADING, 65, 297, 96, 33, 1, 2, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_ICE, 765, 311, 80, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CRATER_WATER_DAY, 847, 311, 90, 28, 1, 2, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CRATER_WATER_NIGHT, 163, 323, 90, 28, 1, 2, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_NIGHT_GRAVE_GRAPHIC, 189, 165, 46, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_SMALL_BUTTON, 939, 311, 67, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_SMALL_BUTTON_DISABLED, 255, 323, 67, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_SMALL_BUTTON_PRESSED, 324, 323, 67, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1, 138, 239, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1_NOAXE, 1, 312, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2, 393, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2_NOAXE, 433, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3, 473, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3_NOAXE, 513, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4, 553, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4_NOAXE, 593, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY5, 633, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY6, 673, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY7, 713, 323, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY8, 41, 332, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY9, 81, 332, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED2, 121, 332, 35, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED1, 847, 341, 34, 58, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDPACKETSILHOUETTE, 883, 349, 55, 34, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_HEAD, 940, 349, 48, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CARKEYS, 753, 351, 42, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED3, 991, 147, 28, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED4, 990, 349, 28, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_TROPHY, 797, 351, 44, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED5, 158, 353, 26, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED6, 186, 353, 26, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED7, 214, 353, 24, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_HEAD, 240, 361, 30, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CHOCOLATE, 991, 205, 30, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED10, 272, 361, 21, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED8, 295, 361, 21, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED9, 318, 361, 21, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_TAIL, 341, 361, 21, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_DIAMOND, 1, 370, 36, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_DIAMOND_SHINE1, 364, 381, 36, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_DIAMOND_SHINE2, 402, 381, 36, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_DIAMOND_SHINE3, 440, 381, 36, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_DIAMOND_SHINE4, 478, 381, 36, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_DIAMOND_SHINE5, 516, 381, 36, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_CREDITS_PLAYBUTTON, 554, 381, 31, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_HEAD, 587, 381, 33, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_PILE2, 622, 381, 39, 25, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIHEAD, 663, 381, 32, 29, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_ARM, 697, 381, 25, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY1, 724, 381, 24, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY2, 883, 385, 24, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY3, 909, 385, 24, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY4, 797, 386, 24, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY5, 935, 389, 24, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY6, 961, 389, 24, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_PILE1, 910, 277, 49, 14, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERHEAD, 39, 390, 27, 24, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONITAIL, 823, 386, 11, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPHEAD, 68, 390, 23, 25, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_ICE_CAP, 1008, 242, 13, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_SEEDCHOOSER_BACKGROUND_MIDDLE, 93, 413, 247, 2, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPHEAD, 99, 143, 20, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK1, 931, 83, 25, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK2, 65, 214, 25, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_EYES1, 961, 277, 22, 10, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_EYES2, 163, 297, 22, 10, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERAXE, 1013, 99, 10, 21, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK1, 121, 143, 20, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK2, 121, 153, 20, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK1, 65, 228, 19, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK2, 985, 277, 19, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK1, 1006, 282, 16, 9, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK2, 163, 309, 16, 9, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK1, 1008, 311, 15, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK2, 41, 312, 15, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK1, 41, 322, 17, 7, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
            new UNPACK_INFO( IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK2, 364, 361, 17, 7, 1, 1, AnimType.AnimType_None, 0, 0, 0 ),
        };
        // Visits every entry exactly once, in table order, so index i here is the same index the
        // second pass later reads for the same entry.
        for ( var i = 0; i < infos.Length; i++ ) {
            // The Image is built from the shared atlas and the entry's rectangle, and it is stored
            // back on the entry. The second pass fetches the images by index only, so this is the
            // single place where each Image is created.
            infos[ i ].mpImage = new Image( Resources.IMAGE_CHARREDZOMBIES, infos[ i ].mX, infos[ i ].mY, infos[ i ].mWidth, infos[ i ].mHeight );
            // The grid counts are copied onto the image after it is constructed, because the Image
            // constructor here takes only the source and the rectangle. Most rows carry 1, 1; the
            // crater rows are the exceptions.
            infos[ i ].mpImage.mNumRows = infos[ i ].mRows;
            // Runs for every entry, including those whose count is 1, so each image ends up with
            // an explicit column count rather than whatever default Image starts with.
            infos[ i ].mpImage.mNumCols = infos[ i ].mCols;
        }
        // This running index pairs fields with entries by position. Each assignment below reads
        // infos[_id] and the postfix ++ then advances it by one. The field on the nth assignment
        // line therefore receives the image of the nth table row, counting from zero.
        var _id = 0;
        // Reads infos[0], the first row of the table, and leaves _id at 1. Every following line
        // reads the next index in turn.
        IMAGE_COBCANNON_TARGET = infos[ _id++ ].mpImage;
        // The nine catapult frames take indices 1 through 9, matching the rows directly after the
        // first entry in the table.
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT3 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT4 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT5 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT6 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT7 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT8 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT9 = infos[ _id++ ].mpImage;
        // ZAMBONI1 reads infos[10]. The zamboni frames run 1, 10, 11, 12, 13, 14, 2, 3 and onward,
        // in text order rather than numeric order, and the table uses that same sequence. Sorting
        // only one of the two lists numerically would give ZAMBONI2's field the image cut for
        // ZAMBONI10.
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI10 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI11 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI12 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI13 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI14 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI3 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI4 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI5 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI6 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI7 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI8 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI9 = infos[ _id++ ].mpImage;
        // Index 24, the first of two seed chooser button images. The disabled variant follows at
        // 25, matching the two adjacent table rows.
        IMAGE_SEEDCHOOSER_BUTTON = infos[ _id++ ].mpImage;
        IMAGE_SEEDCHOOSER_BUTTON_DISABLED = infos[ _id++ ].mpImage;
        // Index 26. The high resolution trophy image is assigned here, separately from
        // IMAGE_TROPHY further down, because each field gets its own row of the table.
        IMAGE_TROPHY_HI_RES = infos[ _id++ ].mpImage;
        // GARGANTUAR1 reads infos[27]. The gargantuar frames repeat the text order 1, 10, 11, 2
        // through 9, so frame 2 lands at index 30 and not at 28.
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR10 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR11 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR3 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR4 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR5 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR6 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR7 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR8 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR9 = infos[ _id++ ].mpImage;
        // Index 38. Non-zombie images such as this shovel are mixed into the same table and are
        // handed out by position in exactly the same way.
        IMAGE_SHOVEL_HI_RES = infos[ _id++ ].mpImage;
        IMAGE_SEEDCHOOSER_IMITATERADDON = infos[ _id++ ].mpImage;
        IMAGE_SEEDCHOOSER_BACKGROUND_BOTTOM = infos[ _id++ ].mpImage;
        // Index 41 starts the crater group. In the table, the rows for CRATER_ROOF_LEFT,
        // CRATER_ROOF_CENTER, CRATER, CRATER_FADING and the two water craters carry 1, 2 where
        // their neighbours carry 1, 1. As a result, these images get a grid count above one from
        // the loop.
        IMAGE_CRATER_ROOF_LEFT = infos[ _id++ ].mpImage;
        IMAGE_CRATER_ROOF_CENTER = infos[ _id++ ].mpImage;
        IMAGE_CRATER = infos[ _id++ ].mpImage;
        IMAGE_CRATER_FADING = infos[ _id++ ].mpImage;
        // Index 45. ICE sits between the crater rows in the table, so it must sit between the
        // crater assignments here as well.
        IMAGE_ICE = infos[ _id++ ].mpImage;
        IMAGE_CRATER_WATER_DAY = infos[ _id++ ].mpImage;
        IMAGE_CRATER_WATER_NIGHT = infos[ _id++ ].mpImage;
        IMAGE_NIGHT_GRAVE_GRAPHIC = infos[ _id++ ].mpImage;
        IMAGE_SEEDCHOOSER_SMALL_BUTTON = infos[ _id++ ].mpImage;
        IMAGE_SEEDCHOOSER_SMALL_BUTTON_DISABLED = infos[ _id++ ].mpImage;
        IMAGE_SEEDCHOOSER_SMALL_BUTTON_PRESSED = infos[ _id++ ].mpImage;
        // Index 52. The digger bodies alternate between a plain and a NOAXE frame for 1 through 4,
        // at indices 52 to 59. Frames 5 through 9 have no NOAXE form and take 60 to 64 one after
        // another.
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1_NOAXE = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2_NOAXE = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3_NOAXE = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4_NOAXE = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY5 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY6 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY7 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY8 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY9 = infos[ _id++ ].mpImage;
        // Index 65 goes to CHARRED2 and index 66 to CHARRED1, reversing the numeric order exactly
        // as the table does. Swapping only these two lines would exchange the two images.
        IMAGE_REANIM_ZOMBIE_CHARRED2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED1 = infos[ _id++ ].mpImage;
        IMAGE_SEEDPACKETSILHOUETTE = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_HEAD = infos[ _id++ ].mpImage;
        IMAGE_CARKEYS = infos[ _id++ ].mpImage;
        // Index 70. The plain charred frames 3 and 4 are split by other images, with CARKEYS
        // before them and TROPHY after, and that split is mirrored here.
        IMAGE_REANIM_ZOMBIE_CHARRED3 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED4 = infos[ _id++ ].mpImage;
        IMAGE_TROPHY = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED5 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED6 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED7 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_HEAD = infos[ _id++ ].mpImage;
        IMAGE_CHOCOLATE = infos[ _id++ ].mpImage;
        // Index 78. CHARRED10 precedes CHARRED8 and CHARRED9 both here and in the table, so each
        // of the three fields receives the row written for it.
        IMAGE_REANIM_ZOMBIE_CHARRED10 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED8 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED9 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_TAIL = infos[ _id++ ].mpImage;
        // Index 82 holds the base diamond image. The five shine frames follow at 83 through 87 in
        // numeric order.
        IMAGE_REANIM_DIAMOND = infos[ _id++ ].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE3 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE4 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE5 = infos[ _id++ ].mpImage;
        IMAGE_CREDITS_PLAYBUTTON = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_HEAD = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_PILE2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIHEAD = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_ARM = infos[ _id++ ].mpImage;
        // The six imp body frames take indices 93 through 98 in one unbroken run, matching six
        // consecutive table rows.
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY3 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY4 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY5 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY6 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_PILE1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERHEAD = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONITAIL = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPHEAD = infos[ _id++ ].mpImage;
        // Index 103. ICE_CAP is assigned far from ICE because its table row is far from ICE's row.
        IMAGE_ICE_CAP = infos[ _id++ ].mpImage;
        IMAGE_SEEDCHOOSER_BACKGROUND_MIDDLE = infos[ _id++ ].mpImage;
        // From index 105 on, the small detail images follow: heads, blinks, eyes and the digger
        // axe. Their positions come only from where their rows fall in the table.
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPHEAD = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_EYES1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_EYES2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERAXE = infos[ _id++ ].mpImage;
        // The catapult blink pair takes indices 111 and 112, again matching two adjacent table
        // rows.
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK1 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK2 = infos[ _id++ ].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK1 = infos[ _id++ ].mpImage;
        // Reads infos[120], the last row, and leaves _id at 121, equal to infos.Length. A table
        // row added without a matching line here leaves its image unassigned. A line added here
        // without a table row indexes past the end of the array and throws
        // IndexOutOfRangeException.
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK2 = infos[ _id++ ].mpImage;
    }
}
