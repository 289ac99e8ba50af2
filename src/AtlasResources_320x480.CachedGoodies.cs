/*
 * Cuts two packed source images, Resources.IMAGE_CACHED and Resources.IMAGE_GOODIES, into many
 * smaller named images and publishes them through static fields of AtlasResources. Both methods
 * follow the same three steps: build a table of UNPACK_INFO descriptors, turn each descriptor into
 * an Image over its source rectangle, then copy those images back into the static fields in
 * exactly the table's order. The two methods share no locals and do not call each other, so either
 * can run on its own. Each reads its Resources source field at call time, so whatever that field
 * holds then is what every new region refers to.
 */
using Sexy;

	internal partial class AtlasResources_320x480 : AtlasResources
	{
		/// <summary>
		/// Overrides the AtlasResources hook for the "cached" atlas and replaces 76 static image
		/// fields, 26 zombie, 49 plant and one marigold, with regions of Resources.IMAGE_CACHED.
		/// Calling it again builds fresh Image objects and overwrites the fields again.
		/// </summary>
		public override void UnpackCachedAtlasImages()
		{
			// One descriptor per region. Each one is built from the field's current value, then
			// the numbers the loop below reads back as position, size and grid, then AnimType_None
			// and three zeros. Every entry here passes 1 and 1 for the grid and AnimType_None. The
			// table is not sorted by name, so ZOMBIE_24 sits among the plants. That position
			// matters because the assignments below depend on it.
			AtlasResources.UNPACK_INFO[] array = new AtlasResources.UNPACK_INFO[]
			{
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_25, 1, 1, 100, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_23, 103, 1, 92, 102, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_22, 197, 1, 77, 78, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_12, 276, 1, 67, 89, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_03, 345, 1, 72, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_07, 419, 1, 62, 77, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_19, 345, 72, 54, 83, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_20, 401, 80, 73, 61, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_09, 197, 81, 54, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_15, 253, 92, 53, 73, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_08, 1, 99, 50, 70, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_17, 53, 105, 50, 70, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_01, 105, 105, 49, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_11, 401, 143, 41, 76, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_21, 444, 143, 49, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_05, 308, 157, 46, 66, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_16, 356, 157, 43, 70, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_02, 156, 105, 38, 78, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_04, 196, 163, 40, 72, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_13, 238, 167, 41, 68, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_18, 1, 171, 38, 73, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_06, 41, 177, 41, 67, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_14, 84, 178, 49, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_00, 135, 185, 40, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_10, 444, 208, 40, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_26, 281, 225, 42, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_14, 401, 221, 41, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_02, 325, 229, 43, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_41, 84, 236, 38, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_42, 177, 237, 38, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_37, 217, 237, 39, 34, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_43, 1, 246, 37, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_18, 476, 80, 34, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_16, 124, 252, 45, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_ZOMBIE_24, 308, 92, 29, 43, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_29, 40, 246, 41, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_10, 370, 260, 35, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_27, 407, 260, 35, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_01, 325, 264, 34, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_44, 258, 266, 36, 34, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_03, 217, 273, 33, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_06, 83, 275, 33, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_39, 171, 275, 36, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_25, 444, 275, 33, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_40, 479, 275, 32, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_45, 40, 278, 31, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_47, 118, 282, 44, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_34, 361, 297, 39, 29, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_15, 1, 283, 34, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_33, 402, 297, 34, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_11, 252, 302, 36, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_28, 290, 302, 38, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_05, 118, 310, 31, 34, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_23, 483, 1, 27, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_48, 330, 302, 27, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_00, 151, 310, 32, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_07, 185, 312, 32, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_32, 438, 312, 35, 29, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_31, 483, 42, 28, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_17, 219, 312, 30, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_30, 73, 314, 38, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_22, 475, 313, 28, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_38, 1, 317, 27, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_20, 281, 167, 24, 40, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_19, 30, 317, 34, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_13, 486, 208, 24, 34, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_36, 370, 229, 28, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_12, 296, 266, 24, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_04, 359, 328, 30, 24, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_24, 486, 244, 25, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_21, 391, 331, 39, 16, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_35, 290, 332, 22, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_46, 476, 120, 32, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_09, 258, 237, 21, 24, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_PLANT_08, 308, 137, 18, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_CACHED_MARIGOLD, 328, 137, 11, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0)
			};
			// Goes through the whole table once, giving every descriptor its own Image. All the
			// Images use the same source image, so they are views into the one atlas rather than
			// separate pictures.
			for (int i = 0; i < array.Length; i++)
			{
				// Taking the constructor's numbers in order as mX, mY, mWidth and mHeight, the
				// first entry becomes a 100 by 96 region with its corner at (1,1). The second,
				// ZOMBIE_23 at (103,1), starts two pixels after the first one ends at x 100. The
				// region is replaced each time this runs, and any earlier mpImage on the
				// descriptor is dropped.
				array[i].mpImage = new Image(Resources.IMAGE_CACHED, array[i].mX, array[i].mY, array[i].mWidth, array[i].mHeight);
				// Copies the descriptor's grid onto the image. Every entry in this table passes 1
				// row and 1 column, so each image is treated as a single cell rather than a strip
				// of frames.
				array[i].mpImage.mNumRows = array[i].mRows;
				array[i].mpImage.mNumCols = array[i].mCols;
			}
			// Hands the images back by position only. Each num++ takes the next slot, so line N of
			// these assignments must name the same field as entry N of the table. Inserting,
			// removing or reordering an entry in one place without the other shifts every later
			// field onto the wrong rectangle. The 76 assignments match the table's 76 entries. A
			// missing assignment leaves a field unchanged, and an extra one reads past the end of
			// the array and throws IndexOutOfRangeException.
			int num = 0;
			// Slot 0 comes from the entry at (1,1) with size 100 by 96, which was the first
			// descriptor above.
			AtlasResources.IMAGE_CACHED_ZOMBIE_25 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_23 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_22 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_12 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_03 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_07 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_19 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_20 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_09 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_15 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_08 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_17 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_01 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_11 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_21 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_05 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_16 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_02 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_04 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_13 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_18 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_06 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_14 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_00 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_ZOMBIE_10 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_26 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_14 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_02 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_41 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_42 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_37 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_43 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_18 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_16 = array[num++].mpImage;
			// Slot 34 is ZOMBIE_24, placed among the plants because its descriptor, at (308,92)
			// with size 29 by 43, sits there in the table. Moving it to sit with the other zombies
			// would need the table entry moved as well.
			AtlasResources.IMAGE_CACHED_ZOMBIE_24 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_29 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_10 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_27 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_01 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_44 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_03 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_06 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_39 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_25 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_40 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_45 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_47 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_34 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_15 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_33 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_11 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_28 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_05 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_23 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_48 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_00 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_07 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_32 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_31 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_17 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_30 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_22 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_38 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_20 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_19 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_13 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_36 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_12 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_04 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_24 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_21 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_35 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_46 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_09 = array[num++].mpImage;
			AtlasResources.IMAGE_CACHED_PLANT_08 = array[num++].mpImage;
			// The last of the 76 slots, index 75, comes from the marigold entry at (328,137), 11
			// by 18. After this line num equals array.Length.
			AtlasResources.IMAGE_CACHED_MARIGOLD = array[num++].mpImage;
		}

		/// <summary>
		/// Does the same unpack for the "goodies" atlas, cutting Resources.IMAGE_GOODIES into six
		/// regions: pipe, fossil, two gem pieces and two worm images. It shares the shape of
		/// UnpackCachedAtlasImages but uses its own table and source, so changes to one do not
		/// affect the other.
		/// </summary>
		public override void UnpackGoodiesAtlasImages()
		{
			// Six descriptors, each with a 1 by 1 grid and AnimType_None like the cached table.
			// Read as x, y, width and height, the regions tile without gaps. PIPE covers x 1 to
			// 435, so WORM starts at 436. FOSSIL covers x 1 to 230, so GEMS_RIGHT starts at 231.
			// GEMS_RIGHT ends at 448, where GEMS_LEFT and ZOMBIE_WORM begin at 449. GEMS_LEFT
			// covers y 90 to 201, so ZOMBIE_WORM starts at 202.
			AtlasResources.UNPACK_INFO[] array = new AtlasResources.UNPACK_INFO[]
			{
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PIPE, 1, 1, 435, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_FOSSIL, 1, 145, 230, 111, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_GEMS_RIGHT, 231, 145, 218, 112, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_WORM, 436, 1, 61, 89, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_GEMS_LEFT, 449, 90, 31, 112, 1, 1, AnimType.AnimType_None, 0, 0, 0),
				new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_ZOMBIE_WORM, 449, 202, 61, 55, 1, 1, AnimType.AnimType_None, 0, 0, 0)
			};
			// Same construction as the cached loop, but every region is cut from
			// Resources.IMAGE_GOODIES. Copying this loop for another atlas means changing that
			// source field, or the regions are cut from the wrong image.
			for (int i = 0; i < array.Length; i++)
			{
				// With the constructor numbers taken in order, the first entry gives a 435 by 144
				// pipe region whose corner is at (1,1) of the goodies atlas.
				array[i].mpImage = new Image(Resources.IMAGE_GOODIES, array[i].mX, array[i].mY, array[i].mWidth, array[i].mHeight);
				array[i].mpImage.mNumRows = array[i].mRows;
				array[i].mpImage.mNumCols = array[i].mCols;
			}
			// Assigns by position again. The six assignments must follow the six table entries in
			// the same order: pipe, fossil, right gems, worm, left gems, zombie worm.
			int num = 0;
			// Slot 0 takes the 435 by 144 region. The field is overwritten even though its earlier
			// value was already passed into the table above.
			AtlasResources.IMAGE_PIPE = array[num++].mpImage;
			AtlasResources.IMAGE_FOSSIL = array[num++].mpImage;
			AtlasResources.IMAGE_GEMS_RIGHT = array[num++].mpImage;
			AtlasResources.IMAGE_WORM = array[num++].mpImage;
			AtlasResources.IMAGE_GEMS_LEFT = array[num++].mpImage;
			// The sixth and last slot, index 5, takes the 61 by 55 region at (449,202). One more
			// assignment here would read past the six-entry array and throw.
			AtlasResources.IMAGE_ZOMBIE_WORM = array[num++].mpImage;
		}
	}
