/*
 * Cuts three atlas images into named sub-images and stores each one in a static AtlasResources
 * field, one method per atlas. Each method builds a table of UNPACK_INFO entries, each holding a
 * position, a size and two grid counts within that atlas. A loop then turns every entry into a new
 * Image over the parent atlas and copies the counts onto it. Finally, the images are copied into
 * the static fields strictly by table position. Each method reads its parent from Resources when
 * it runs, so that parent must be in place before the call.
 */
using Sexy;

partial class AtlasResources_480x800 : AtlasResources
{
	/// <summary>
	/// Produces 40 sub-images from Resources.IMAGE_SEEDATLAS; the table has 40 entries and exactly
	/// 40 assignments follow, one per entry.
	/// </summary>
	public override void UnpackSeedAtlasAtlasImages()
	{
		// The first argument of each entry is the value its static field holds before this call,
		// because the table is built before any field is replaced. The next four numbers are x, y,
		// width and height in the atlas; for example, IMAGE_SOD3ROW starts at 327,1 and is 617
		// wide, so it spans columns 327 through 943. The following two numbers are the counts that
		// the loop copies as rows and columns.
		UNPACK_INFO[] unpackInfo = new UNPACK_INFO[] {
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKETS, 1, 1, 324, 689, 13, 4, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SOD3ROW, 327, 1, 617, 284, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_STORE_SPEECHBUBBLE, 327, 287, 435, 267, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SOD1ROW, 327, 556, 617, 101, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_FLAGMETER, 327, 659, 237, 80, 2, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_STORE_NEXTBUTTONDISABLED, 764, 287, 129, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_STORE_PACKETUPGRADE, 895, 287, 98, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEAVES, 764, 387, 192, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_CHALLENGE_WINDOW, 764, 439, 95, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_CHALLENGE_WINDOW_HIGHLIGHT, 861, 439, 95, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_CHALLENGE_BLANK, 566, 659, 83, 92, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_WALLNUT_BOWLINGSTRIPE, 958, 387, 18, 402, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_STORE_FIRSTAIDWALLNUTICON, 651, 659, 75, 86, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_DAN_SUNBANK, 728, 659, 143, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_STORE_PREVBUTTONDISABLED, 1, 692, 90, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SELECTORSCREEN_LEVELNUMBERS, 93, 692, 180, 26, 1, 10, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_FLAGMETERPARTS, 728, 705, 114, 38, 1, 3, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKET_CRATER, 873, 659, 81, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKET_SHUFFLE, 844, 714, 81, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKET_SUN, 93, 720, 81, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKET_DIAMOND, 176, 720, 81, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKET_ZOMBIEQUARIUM, 259, 741, 81, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKET_TROPHY, 342, 741, 81, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_REANIM_WOODSIGN3, 425, 741, 102, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SHOVEL, 728, 745, 63, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SHOVELBANK, 529, 753, 84, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_MINIGAME_TROPHY, 651, 747, 57, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_STORE_SPEECHBUBBLE_TIP, 1, 763, 56, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_ICON_RAKE, 946, 1, 48, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_TINY_SHOVEL, 793, 769, 78, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_STORE_PRICETAG, 59, 775, 84, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_ICON_POOLCLEANER, 946, 53, 38, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_REANIM_WOODSIGN2, 986, 53, 9, 195, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_ICON_ROOFCLEANER, 946, 250, 45, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_LOCK, 946, 106, 30, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKETS_GRAY_TAB, 946, 138, 33, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKETS_GREEN_TAB, 946, 160, 33, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_SEEDPACKETS_PURPLE_TAB, 946, 182, 33, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_GRAD_LEFT_TO_RIGHT, 764, 369, 98, 5, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		new UNPACK_INFO(AtlasResources.IMAGE_GRAD_TOP_TO_BOTTOM, 981, 106, 3, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		};
		// Every image is created here before the first static field is overwritten, so the order
		// of the table, not the order of creation, decides which field gets which image.
		for (int i = 0; i < unpackInfo.Length; i++)
		{
			// The rectangle comes straight from the entry. IMAGE_SEEDPACKETS at 1,1 with width 324
			// ends at column 324, and the next column entry begins at 327, leaving a two-column
			// gap between neighbours in this atlas.
			unpackInfo[i].mpImage = new Image(Resources.IMAGE_SEEDATLAS, unpackInfo[i].mX, unpackInfo[i].mY, unpackInfo[i].mWidth, unpackInfo[i].mHeight);
			// Most entries carry 1 and 1. A few carry other counts, such as 13 and 4 for
			// IMAGE_SEEDPACKETS, 1 and 10 for IMAGE_SELECTORSCREEN_LEVELNUMBERS, and 1 and 3 for
			// IMAGE_FLAGMETERPARTS. Only these entries carry a grid layout onto the image.
			unpackInfo[i].mpImage.mNumRows = unpackInfo[i].mRows;
			unpackInfo[i].mpImage.mNumCols = unpackInfo[i].mCols;
		}
		// Each slot is filled by position in unpackInfo, not by name, so these assignments must stay
		// in the same order as the table above. Inserting or reordering a table entry without
		// moving its assignment to match hands every later slot the wrong picture, and nothing
		// here reports it.
		int next = 0;
		// next starts at 0, so this line takes the first table entry; each later line advances by
		// one.
		AtlasResources.IMAGE_SEEDPACKETS = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SOD3ROW = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_STORE_SPEECHBUBBLE = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SOD1ROW = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_FLAGMETER = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_STORE_NEXTBUTTONDISABLED = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_STORE_PACKETUPGRADE = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_SELECTORSCREEN_LEAVES = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_CHALLENGE_WINDOW = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_CHALLENGE_WINDOW_HIGHLIGHT = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_CHALLENGE_BLANK = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_WALLNUT_BOWLINGSTRIPE = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_STORE_FIRSTAIDWALLNUTICON = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_DAN_SUNBANK = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_STORE_PREVBUTTONDISABLED = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SELECTORSCREEN_LEVELNUMBERS = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_FLAGMETERPARTS = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKET_CRATER = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKET_SHUFFLE = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKET_SUN = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKET_DIAMOND = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKET_ZOMBIEQUARIUM = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKET_TROPHY = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_WOODSIGN3 = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SHOVEL = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SHOVELBANK = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_MINIGAME_TROPHY = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_STORE_SPEECHBUBBLE_TIP = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_ICON_RAKE = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_TINY_SHOVEL = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_STORE_PRICETAG = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_ICON_POOLCLEANER = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_WOODSIGN2 = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_ICON_ROOFCLEANER = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_LOCK = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKETS_GRAY_TAB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKETS_GREEN_TAB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_SEEDPACKETS_PURPLE_TAB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_GRAD_LEFT_TO_RIGHT = unpackInfo[next].mpImage; next++;
		// This is the 40th assignment: it reads index 39 and leaves next at 40, the table length.
		// One assignment too many would index past the end and throw IndexOutOfRangeException. One
		// too few would silently leave the last field holding its value from before the call.
		AtlasResources.IMAGE_GRAD_TOP_TO_BOTTOM = unpackInfo[next].mpImage; next++;
	}

	/// <summary>
	/// Produces ten sub-images from Resources.IMAGE_QUICKPLAY, all 280 by 205 with grid counts of 1
	/// and 1.
	/// </summary>
	public override void UnpackQuickplayAtlasImages()
	{
		// The tiles sit edge to edge in a three-wide grid with no gaps, at x 1, 281 and 561 and at
		// y 1, 206, 411 and 616. For example, the seventh entry, IMAGE_QUICKPLAY_BOWLING, sits at
		// x 1 and y 411, which is 1 plus two tile heights of 205.
		UNPACK_INFO[] unpackInfo =
		{
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_BACKGROUND1_THUMB, 1, 1, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_BACKGROUND2_THUMB, 281, 1, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_BACKGROUND3_THUMB, 561, 1, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_BACKGROUND4_THUMB, 1, 206, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_BACKGROUND5_THUMB, 281, 206, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_LITTLE_TROUBLE, 561, 206, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_BOWLING, 1, 411, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_VASES, 281, 411, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_WACK, 561, 411, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_QUICKPLAY_ZOMBOSS, 1, 616, 280, 205, 1, 1, AnimType.AnimType_None, 0, 0, 0)
		};

		for (int i = 0; i < unpackInfo.Length; i++)
		{
			// The parent here is Resources.IMAGE_QUICKPLAY rather than the seed atlas. A line
			// moved between these methods must have its parent argument changed to match its
			// table.
			unpackInfo[i].mpImage = new Image(Resources.IMAGE_QUICKPLAY, unpackInfo[i].mX, unpackInfo[i].mY, unpackInfo[i].mWidth, unpackInfo[i].mHeight);
			unpackInfo[i].mpImage.mNumRows = unpackInfo[i].mRows;
			unpackInfo[i].mpImage.mNumCols = unpackInfo[i].mCols;
		}

		// The same positional pairing applies here. With ten entries, next runs from 0 to 10, and
		// the field order below must match the table order above.
		int next = 0;
		AtlasResources.IMAGE_QUICKPLAY_BACKGROUND1_THUMB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_BACKGROUND2_THUMB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_BACKGROUND3_THUMB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_BACKGROUND4_THUMB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_BACKGROUND5_THUMB = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_LITTLE_TROUBLE = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_BOWLING = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_VASES = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_QUICKPLAY_WACK = unpackInfo[next].mpImage; next++;
		// This entry is the only one in the fourth row, at 1,616, so the tiles reach down to row
		// 820 of the parent image.
		AtlasResources.IMAGE_QUICKPLAY_ZOMBOSS = unpackInfo[next].mpImage; next++;
	}

	/// <summary>
	/// Produces ten sub-images of assorted sizes from Resources.IMAGE_LOADING, all with grid counts
	/// of 1 and 1.
	/// </summary>
	public override void UnpackLoadingAtlasImages()
	{
		// The two bar pieces are stacked on the left. IMAGE_LOADBAR_DIRT covers 1,1 to 482 wide
		// and 80 high, and IMAGE_LOADBAR_GRASS starts at y 83. The small pieces then fill columns
		// from 474 to 510 beside them; for example, IMAGE_REANIM_SPROUT_BODY starts at x 485, just
		// past the dirt's last column of 482.
		UNPACK_INFO[] unpackInfo =
		{
			new UNPACK_INFO(AtlasResources.IMAGE_LOADBAR_DIRT, 1, 1, 482, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_LOADBAR_GRASS, 1, 83, 471, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_LOAD_SODROLLCAP, 1, 135, 110, 107, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_LOAD_ZOMBIE_HEAD, 113, 135, 80, 72, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_LOAD_ZOMBIE_HAIR, 195, 135, 96, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SPROUT_BODY, 485, 1, 26, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_LOAD_ZOMBIE_JAW, 293, 135, 48, 23, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_LOAD_POTATOMINE_ROCK3, 474, 83, 30, 23, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SPROUT_PETAL, 485, 51, 26, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_LOAD_POTATOMINE_ROCK1, 474, 108, 15, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0)
		};

		for (int i = 0; i < unpackInfo.Length; i++)
		{
			// Every rectangle in this table is cut from Resources.IMAGE_LOADING as it stands when
			// this method runs.
			unpackInfo[i].mpImage = new Image(Resources.IMAGE_LOADING, unpackInfo[i].mX, unpackInfo[i].mY, unpackInfo[i].mWidth, unpackInfo[i].mHeight);
			unpackInfo[i].mpImage.mNumRows = unpackInfo[i].mRows;
			unpackInfo[i].mpImage.mNumCols = unpackInfo[i].mCols;
		}

		// The ten assignments below follow the table order exactly, so next ends at 10, the table
		// length.
		int next = 0;
		AtlasResources.IMAGE_LOADBAR_DIRT = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_LOADBAR_GRASS = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_LOAD_SODROLLCAP = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_LOAD_ZOMBIE_HEAD = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_LOAD_ZOMBIE_HAIR = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_SPROUT_BODY = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_LOAD_ZOMBIE_JAW = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_LOAD_POTATOMINE_ROCK3 = unpackInfo[next].mpImage; next++;
		AtlasResources.IMAGE_REANIM_SPROUT_PETAL = unpackInfo[next].mpImage; next++;
		// This is the last and smallest entry, a 15 by 15 piece at 474,108, which reads index 9.
		AtlasResources.IMAGE_REANIM_LOAD_POTATOMINE_ROCK1 = unpackInfo[next].mpImage; next++;
	}
}
