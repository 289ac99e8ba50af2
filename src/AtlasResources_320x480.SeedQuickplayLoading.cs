/*
 * Cuts named sub-images out of three packed atlas textures for the 320x480 layout. Each method
 * builds a table of rectangles, wraps every rectangle of one atlas in a new Image that carries its
 * row and column counts, and then stores the results in the matching image fields in table order.
 * The three methods read different atlases from Resources and write separate fields, so none
 * depends on another having run first.
 */
using Sexy;

internal partial class AtlasResources_320x480 : AtlasResources
{
    /// <summary>
    /// Rebuilds the seed-atlas image fields as Images over regions of Resources.IMAGE_SEEDATLAS.
    /// The table order is the only thing that ties each rectangle to its field.
    /// </summary>
    public override void UnpackSeedAtlasAtlasImages()
    {
        // Rectangles in this table keep a two-pixel gutter between neighbours. The first starts at
        // 1,1 and is 216 wide, so it ends before column 217, and the next column of entries begins
        // at 219. The first entry is 216 by 455 with counts 13 and 4; 455/13 = 35 and 216/4 = 54,
        // the same 54 by 35 size as the single seed packet entries further down.
        UNPACK_INFO[] uninfo = {
	        new UNPACK_INFO(IMAGE_SEEDPACKETS, 1, 1, 216, 455, 13, 4, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SOD3ROW, 1, 458, 411, 189, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_STORE_SPEECHBUBBLE, 219, 1, 220, 163, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SOD1ROW, 1, 649, 411, 67, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_FLAGMETER, 219, 166, 158, 54, 2, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_MINIGAME_TROPHY, 379, 166, 76, 76, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_STORE_NEXTBUTTONDISABLED, 219, 222, 86, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_STORE_PACKETUPGRADE, 441, 1, 65, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_SELECTORSCREEN_LEAVES, 307, 244, 128, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_CHALLENGE_WINDOW, 441, 68, 63, 64, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_CHALLENGE_WINDOW_HIGHLIGHT, 437, 244, 63, 64, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_CHALLENGE_BLANK, 219, 277, 55, 61, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_WALLNUT_BOWLINGSTRIPE, 414, 279, 12, 268, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_STORE_FIRSTAIDWALLNUTICON, 457, 134, 50, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_STORE_PREVBUTTONDISABLED, 276, 279, 60, 46, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_DAN_SUNBANK, 276, 327, 95, 29, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SELECTORSCREEN_LEVELNUMBERS, 219, 358, 120, 17, 1, 10, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKET_CRATER, 457, 193, 54, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKET_SHUFFLE, 338, 279, 54, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKET_SUN, 428, 310, 54, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKET_DIAMOND, 428, 347, 54, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKET_ZOMBIEQUARIUM, 341, 358, 54, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKET_TROPHY, 219, 377, 54, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_FLAGMETERPARTS, 428, 384, 75, 25, 1, 3, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_WOODSIGN3, 275, 395, 68, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SHOVEL, 345, 395, 42, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SHOVELBANK, 428, 411, 56, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_ICON_RAKE, 373, 316, 32, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_TINY_SHOVEL, 307, 222, 52, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_STORE_PRICETAG, 219, 424, 56, 17, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_ICON_POOLCLEANER, 484, 310, 25, 34, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_WOODSIGN2, 505, 346, 6, 130, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_STORE_SPEECHBUBBLE_TIP, 277, 424, 28, 25, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_ICON_ROOFCLEANER, 307, 424, 30, 23, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_LOCK, 389, 395, 20, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKETS_GRAY_TAB, 219, 340, 22, 13, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKETS_GREEN_TAB, 243, 340, 22, 13, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_SEEDPACKETS_PURPLE_TAB, 275, 377, 22, 13, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_GRAD_LEFT_TO_RIGHT, 339, 439, 65, 3, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_GRAD_TOP_TO_BOTTOM, 508, 1, 2, 40, 1, 1, AnimType.AnimType_None, 0, 0, 0),
        };

	// One Image is made per table entry, all over the same atlas, so every field set below refers
	// to a region of whatever Resources.IMAGE_SEEDATLAS holds when this method runs.
	for (int i = 0; i < uninfo.Length; i++) 
	{
		uninfo[i].mpImage = new Image(Resources.IMAGE_SEEDATLAS, uninfo[i].mX, uninfo[i].mY, uninfo[i].mWidth, uninfo[i].mHeight);
		// The grid counts are copied onto each Image as well as the rectangle. An entry with
		// counts 1 and 1 is a single cell covering its whole rectangle.
		uninfo[i].mpImage.mNumRows = uninfo[i].mRows;
		uninfo[i].mpImage.mNumCols = uninfo[i].mCols;
	}
	
	// A single running index hands out the entries in table order, so the assignment list must
	// stay in step with the table. Adding, removing or reordering an entry in one list but not the
	// other shifts every later field onto the wrong rectangle. An assignment past the table's end
	// throws IndexOutOfRangeException.
	int index = 0;
	
	IMAGE_SEEDPACKETS = uninfo[index++].mpImage;
	IMAGE_SOD3ROW = uninfo[index++].mpImage;
	IMAGE_STORE_SPEECHBUBBLE = uninfo[index++].mpImage;
	IMAGE_SOD1ROW = uninfo[index++].mpImage;
	// The flag meter entry is 158 by 54 with counts 2 and 1. Splitting the height gives two
	// stacked cells, each 27 pixels high.
	IMAGE_FLAGMETER = uninfo[index++].mpImage;
	IMAGE_MINIGAME_TROPHY = uninfo[index++].mpImage;
	IMAGE_STORE_NEXTBUTTONDISABLED = uninfo[index++].mpImage;
	IMAGE_STORE_PACKETUPGRADE = uninfo[index++].mpImage;
	IMAGE_REANIM_SELECTORSCREEN_LEAVES = uninfo[index++].mpImage;
	IMAGE_CHALLENGE_WINDOW = uninfo[index++].mpImage;
	IMAGE_CHALLENGE_WINDOW_HIGHLIGHT = uninfo[index++].mpImage;
	IMAGE_CHALLENGE_BLANK = uninfo[index++].mpImage;
	IMAGE_WALLNUT_BOWLINGSTRIPE = uninfo[index++].mpImage;
	IMAGE_STORE_FIRSTAIDWALLNUTICON = uninfo[index++].mpImage;
	IMAGE_STORE_PREVBUTTONDISABLED = uninfo[index++].mpImage;
	IMAGE_DAN_SUNBANK = uninfo[index++].mpImage;
	// The level-number strip is 120 by 17 with counts 1 and 10. Dividing the width gives ten
	// cells, each 12 pixels wide and 17 high.
	IMAGE_SELECTORSCREEN_LEVELNUMBERS = uninfo[index++].mpImage;
	IMAGE_SEEDPACKET_CRATER = uninfo[index++].mpImage;
	IMAGE_SEEDPACKET_SHUFFLE = uninfo[index++].mpImage;
	IMAGE_SEEDPACKET_SUN = uninfo[index++].mpImage;
	IMAGE_SEEDPACKET_DIAMOND = uninfo[index++].mpImage;
	IMAGE_SEEDPACKET_ZOMBIEQUARIUM = uninfo[index++].mpImage;
	IMAGE_SEEDPACKET_TROPHY = uninfo[index++].mpImage;
	// The flag meter parts entry is 75 by 25 with counts 1 and 3, giving three side-by-side cells
	// of 25 by 25.
	IMAGE_FLAGMETERPARTS = uninfo[index++].mpImage;
	IMAGE_REANIM_WOODSIGN3 = uninfo[index++].mpImage;
	IMAGE_SHOVEL = uninfo[index++].mpImage;
	IMAGE_SHOVELBANK = uninfo[index++].mpImage;
	IMAGE_ICON_RAKE = uninfo[index++].mpImage;
	IMAGE_TINY_SHOVEL = uninfo[index++].mpImage;
	IMAGE_STORE_PRICETAG = uninfo[index++].mpImage;
	IMAGE_ICON_POOLCLEANER = uninfo[index++].mpImage;
	IMAGE_REANIM_WOODSIGN2 = uninfo[index++].mpImage;
	IMAGE_STORE_SPEECHBUBBLE_TIP = uninfo[index++].mpImage;
	IMAGE_ICON_ROOFCLEANER = uninfo[index++].mpImage;
	IMAGE_LOCK = uninfo[index++].mpImage;
	IMAGE_SEEDPACKETS_GRAY_TAB = uninfo[index++].mpImage;
	IMAGE_SEEDPACKETS_GREEN_TAB = uninfo[index++].mpImage;
	IMAGE_SEEDPACKETS_PURPLE_TAB = uninfo[index++].mpImage;
	IMAGE_GRAD_LEFT_TO_RIGHT = uninfo[index++].mpImage;
	// This assignment takes index 39, the fortieth and last table entry, so the table and this
	// list both hold forty items.
	IMAGE_GRAD_TOP_TO_BOTTOM = uninfo[index++].mpImage;

    }

    /// <summary>
    /// Uses the same unpacking pattern, this time over Resources.IMAGE_QUICKPLAY. It produces ten
    /// single-cell images.
    /// </summary>
    public override void UnpackQuickplayAtlasImages()
    {
        // These rectangles abut with no gutter, forming a five-by-two grid of 175 by 128 cells.
        // Across a row, x runs 1, 176, 351, 526 and 701, each 175 past the last. The second row
        // starts at y 129, which is 1 + 128.
        UNPACK_INFO[] uninfo = {
	        new UNPACK_INFO(IMAGE_QUICKPLAY_BACKGROUND1_THUMB, 1, 1, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_BACKGROUND2_THUMB, 176, 1, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_BACKGROUND3_THUMB, 351, 1, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_BACKGROUND4_THUMB, 526, 1, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_BACKGROUND5_THUMB, 701, 1, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_LITTLE_TROUBLE, 1, 129, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_BOWLING, 176, 129, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_VASES, 351, 129, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_WACK, 526, 129, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_QUICKPLAY_ZOMBOSS, 701, 129, 175, 128, 1, 1, AnimType.AnimType_None, 0, 0, 0),
        };

	for (int i = 0; i < uninfo.Length; i++) 
	{
		// The coordinates here are offsets into the quickplay texture, not the seed atlas. Moving
		// an entry between tables also means changing its coordinates.
		uninfo[i].mpImage = new Image(Resources.IMAGE_QUICKPLAY, uninfo[i].mX, uninfo[i].mY, uninfo[i].mWidth, uninfo[i].mHeight);
		uninfo[i].mpImage.mNumRows = uninfo[i].mRows;
		uninfo[i].mpImage.mNumCols = uninfo[i].mCols;
	}
	
	// As with the seed atlas, the ten assignments below must match the table one for one and in
	// the same order.
	int index = 0;
	
	IMAGE_QUICKPLAY_BACKGROUND1_THUMB = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_BACKGROUND2_THUMB = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_BACKGROUND3_THUMB = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_BACKGROUND4_THUMB = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_BACKGROUND5_THUMB = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_LITTLE_TROUBLE = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_BOWLING = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_VASES = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_WACK = uninfo[index++].mpImage;
	IMAGE_QUICKPLAY_ZOMBOSS = uninfo[index++].mpImage;
    }

    /// <summary>
    /// Cuts the loading-screen pieces from Resources.IMAGE_LOADING in the same way. All ten entries
    /// are single cells.
    /// </summary>
    public override void UnpackLoadingAtlasImages()
    {
        // Small pieces fill the space beside larger ones, with the same two-pixel gutter. For
        // example, the sprout body at 454,1 is 32 tall, and the petal below it starts at y 35. The
        // rock at 495,18 sits just right of the 20-wide rock at 473,18, which ends before x 493.
        UNPACK_INFO[] uninfo = {
	        new UNPACK_INFO(IMAGE_LOADBAR_DIRT, 1, 1, 321, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_LOADBAR_GRASS, 1, 56, 314, 33, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_LOAD_SODROLLCAP, 324, 1, 73, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_LOAD_ZOMBIE_HEAD, 399, 1, 53, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_LOAD_ZOMBIE_HAIR, 399, 51, 64, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_SPROUT_BODY, 454, 1, 17, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_LOAD_ZOMBIE_JAW, 473, 1, 32, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_LOAD_POTATOMINE_ROCK3, 473, 18, 20, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_SPROUT_PETAL, 454, 35, 17, 13, 1, 1, AnimType.AnimType_None, 0, 0, 0),
	        new UNPACK_INFO(IMAGE_REANIM_LOAD_POTATOMINE_ROCK1, 495, 18, 10, 10, 1, 1, AnimType.AnimType_None, 0, 0, 0),
        };

	for (int i = 0; i < uninfo.Length; i++) 
	{
		// Every region here is taken from the loading texture, so these fields refer to whatever
		// Resources.IMAGE_LOADING holds when this method runs.
		uninfo[i].mpImage = new Image(Resources.IMAGE_LOADING, uninfo[i].mX, uninfo[i].mY, uninfo[i].mWidth, uninfo[i].mHeight);
		uninfo[i].mpImage.mNumRows = uninfo[i].mRows;
		uninfo[i].mpImage.mNumCols = uninfo[i].mCols;
	}
	
	// The assignment order must mirror the ten table entries exactly, or the fields receive
	// neighbouring rectangles.
	int index = 0;
	
	IMAGE_LOADBAR_DIRT = uninfo[index++].mpImage;
	IMAGE_LOADBAR_GRASS = uninfo[index++].mpImage;
	IMAGE_REANIM_LOAD_SODROLLCAP = uninfo[index++].mpImage;
	IMAGE_REANIM_LOAD_ZOMBIE_HEAD = uninfo[index++].mpImage;
	IMAGE_REANIM_LOAD_ZOMBIE_HAIR = uninfo[index++].mpImage;
	IMAGE_REANIM_SPROUT_BODY = uninfo[index++].mpImage;
	IMAGE_REANIM_LOAD_ZOMBIE_JAW = uninfo[index++].mpImage;
	IMAGE_REANIM_LOAD_POTATOMINE_ROCK3 = uninfo[index++].mpImage;
	IMAGE_REANIM_SPROUT_PETAL = uninfo[index++].mpImage;
	IMAGE_REANIM_LOAD_POTATOMINE_ROCK1 = uninfo[index++].mpImage;
    }
}
