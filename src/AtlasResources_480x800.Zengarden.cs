/*
 * Cuts the Zen Garden images out of the single Resources.IMAGE_ZENGARDEN sheet and publishes each
 * one as a static AtlasResources image field. The method first fills a table of 64 UNPACK_INFO
 * entries. It then turns each entry into a new Image over the sheet and carries the entry's row
 * and column counts onto that image. Finally it stores the images into the static fields by a
 * running index. The table order and the assignment order form one shared contract: the Nth table
 * entry becomes the Nth field assigned, whatever its name says.
 */
using Sexy;

internal partial class AtlasResources_480x800 : AtlasResources
{
	/// <summary>
	/// Takes no input and returns nothing, so all of its output goes through the static
	/// AtlasResources fields. Calling it again builds a fresh Image for every entry and overwrites
	/// all 64 fields. Each table entry is also handed whatever those fields held beforehand, which
	/// on a repeat call means the images from the previous run.
	/// </summary>
	public override void UnpackZengardenAtlasImages()
	{
		// Each entry's first argument is the static field's current value. It is read while this
		// array is built, before the assignment block below replaces that field. Every entry
		// passes AnimType.AnimType_None and three trailing zeros. The sixth and seventh arguments
		// are 1, 1 everywhere except IMAGE_ZEN_NEED_ICONS, which passes 1, 3. The position of an
		// entry in this table is the only link to the field it ends up in, so moving an entry here
		// moves its image to a different field below.
		AtlasResources.UNPACK_INFO[] array = new AtlasResources.UNPACK_INFO[]
		{
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_ZEN_GOLDTOOLRETICLE, 1, 1, 155, 158, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_ZEN_NEED_ICONS, 157, 1, 135, 45, 1, 3, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_SHOVELBANK_ZEN, 293, 1, 70, 72, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_STORE_AQUARIUMGARDENICON, 364, 1, 67, 68, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_STORE_MUSHROOMGARDENICON, 432, 1, 67, 68, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PHONOGRAPH, 500, 1, 60, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_ZEN_GARDENGLOVE, 561, 1, 60, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_ZEN_WHEELBARROW, 622, 1, 60, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN1, 683, 1, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN1_GOLD, 741, 1, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN2, 799, 1, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN2_GOLD, 857, 1, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN3, 915, 1, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN3_GOLD, 157, 47, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN4, 215, 47, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN4_GOLD, 683, 61, 57, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG1, 741, 61, 56, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG2, 798, 61, 56, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG3, 855, 61, 56, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG4, 912, 61, 56, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN1, 500, 62, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN2, 569, 62, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN3, 364, 70, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN4, 273, 74, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN5, 157, 107, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN6, 433, 110, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN7, 502, 110, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TURN8, 571, 110, 68, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PLANTSPEECHBUBBLE, 973, 1, 50, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_ZEN_NEXT_GARDEN, 973, 52, 48, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_BOTTLE, 640, 62, 33, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY1, 433, 70, 42, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY2, 969, 101, 42, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY3, 226, 107, 42, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY4, 342, 118, 42, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_SHELL, 385, 118, 41, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT2, 640, 119, 32, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_BASE, 673, 121, 35, 29, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_BODY, 709, 121, 30, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER1, 740, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER2, 759, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER3, 778, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER4, 797, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER5, 816, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER6, 835, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER7, 854, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER8, 873, 121, 18, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED1, 892, 121, 14, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED2, 907, 121, 14, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED3, 922, 121, 14, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED4, 937, 121, 14, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED5, 952, 121, 14, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED6, 269, 122, 14, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_WATERDROP, 476, 70, 21, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_TRIGGER, 342, 74, 21, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZEN_SPROUT_BODY, 273, 47, 14, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZEN_SPROUT_BODY1, 284, 122, 14, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT1, 342, 93, 14, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_TAIL, 299, 122, 20, 11, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_RECORD, 320, 122, 18, 9, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZEN_SPROUT_PETAL, 320, 132, 14, 11, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_STINKY_ANTENNA, 1012, 101, 12, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_NEEDLE, 1012, 114, 12, 11, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZEN_SPROUT_BODY2, 1012, 126, 9, 11, 1, 1, AnimType.AnimType_None, 0, 0, 0)
		};
		// The loop bound is array.Length, so every entry gets an Image however many entries the
		// table holds. The assignment block after it is not driven by the length, though: it reads
		// exactly 64 fixed positions.
		for (int i = 0; i < array.Length; i++)
		{
			// The Image is built from the shared sheet plus the entry's mX, mY, mWidth and
			// mHeight. The result is written back through array[i], which refers to the array
			// element itself. This makes the stored image visible to the assignment block whether
			// UNPACK_INFO is a struct or a class.
			array[i].mpImage = new Image(Resources.IMAGE_ZENGARDEN, array[i].mX, array[i].mY, array[i].mWidth, array[i].mHeight);
			// The Image constructor above receives only the sheet and the rectangle. These two
			// lines are therefore where the entry's mRows and mCols reach the image, as mNumRows
			// and mNumCols, and they must stay after the constructor call.
			array[i].mpImage.mNumRows = array[i].mRows;
			array[i].mpImage.mNumCols = array[i].mCols;
		}
		// num is a running index: each step reads array[num] and then increments it. The
		// assignment list must mirror the table order exactly, because nothing checks names.
		// Swapping two lines silently swaps two images. Removing a table entry but keeping its
		// line makes the final read go past the end and throw IndexOutOfRangeException. Adding an
		// entry without a line leaves its Image built but never published.
		int num = 0;
		// Index 0: IMAGE_ZEN_GOLDTOOLRETICLE is the first table entry, so it receives
		// array[0].mpImage.
		AtlasResources.IMAGE_ZEN_GOLDTOOLRETICLE = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ZEN_NEED_ICONS = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_SHOVELBANK_ZEN = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_STORE_AQUARIUMGARDENICON = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_STORE_MUSHROOMGARDENICON = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_PHONOGRAPH = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ZEN_GARDENGLOVE = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ZEN_WHEELBARROW = array[num].mpImage;
		num++;
		// Indices 8 to 15 alternate plain and gold watering cans, in step with the table. Can 1 is
		// 8 and its gold twin is 9, up to can 4 at 14 and its gold twin at 15. Putting a gold
		// entry in front of its plain one in the table would need the same swap here.
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN1_GOLD = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN2_GOLD = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN3_GOLD = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN4 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN4_GOLD = array[num].mpImage;
		num++;
		// Indices 16 to 19 are the four fertilizer bag images, taken in table order.
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG4 = array[num].mpImage;
		num++;
		// Indices 20 to 27 are the eight turn images. Turn N sits at index 19 + N; for example,
		// turn 8 is 19 + 8 = 27.
		AtlasResources.IMAGE_REANIM_STINKY_TURN1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TURN2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TURN3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TURN4 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TURN5 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TURN6 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TURN7 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TURN8 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_PLANTSPEECHBUBBLE = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ZEN_NEXT_GARDEN = array[num].mpImage;
		num++;
		// Index 30 is the bug spray bottle, with spray frames 1 to 4 at 31 to 34. The bug spray
		// trigger is not in this run; it comes much later, at index 54.
		AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_BOTTLE = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY4 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_SHELL = array[num].mpImage;
		num++;
		// Index 36 is phonograph shaft 2, while shaft 1 is at index 57. Neighbouring names are
		// therefore not neighbouring indices, and an image's position cannot be worked out from
		// its name group, only from the table.
		AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_BASE = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_BODY = array[num].mpImage;
		num++;
		// Indices 39 to 46 are water frames 1 to 8. Frame N is at index 38 + N, so frame 8 is 46.
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER4 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER5 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER6 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER7 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER8 = array[num].mpImage;
		num++;
		// Indices 47 to 52 are fertilizer seed frames 1 to 6. Seed N is at index 46 + N.
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED4 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED5 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED6 = array[num].mpImage;
		num++;
		// Index 53 is IMAGE_WATERDROP. From here to the end, the entries are single images and
		// short runs again.
		AtlasResources.IMAGE_WATERDROP = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_BUGSPRAY_TRIGGER = array[num].mpImage;
		num++;
		// The three sprout body images are split up: body at 55, body1 at 56, and body2 at the
		// very end, 63.
		AtlasResources.IMAGE_REANIM_ZEN_SPROUT_BODY = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZEN_SPROUT_BODY1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_TAIL = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_RECORD = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZEN_SPROUT_PETAL = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_STINKY_ANTENNA = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_NEEDLE = array[num].mpImage;
		num++;
		// Index 63 is the last table entry. After the increment that follows, num equals 64, the
		// same as array.Length, so every built image has been assigned exactly once.
		AtlasResources.IMAGE_REANIM_ZEN_SPROUT_BODY2 = array[num].mpImage;
		num++;
	}
}
