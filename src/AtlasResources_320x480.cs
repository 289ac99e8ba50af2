/*
 * Cuts two packed atlas images into the individual sprites the rest of the program draws, and
 * publishes each sprite through a static field on AtlasResources. Each override works in three
 * steps: it builds a table of rectangles in atlas pixel coordinates, then creates one Image per
 * rectangle over the shared atlas, then copies those Images into the static fields strictly by
 * table position. Those static fields are state shared by every user of AtlasResources, so calling
 * a method again replaces every field it assigns with fresh Image objects.
 */
using Sexy;

internal partial class AtlasResources_320x480 : AtlasResources
{

	/// <summary>
	/// Builds 50 sprites from Resources.IMAGE_DAVE; the field read happens at call time, so
	/// whatever that field holds when this runs becomes the source of every sprite. Besides the
	/// CRAZYDAVE parts, the IMAGE_BACON and IMAGE_TACO fields are also filled from this same atlas.
	/// </summary>
	public override void UnpackDaveAtlasImages()
	{
		// Each entry gives x, y, width and height inside the atlas, then row and column counts (1
		// and 1 for every entry here), AnimType_None and three zero arguments. The first argument
		// is the field's value before unpacking and is not what the field ends up holding.
		// Rectangles sit two pixels apart: BODY1 at x=1 with width 184 ends before x=185, and
		// BODY2 begins at x=187. Entry order is load-bearing, because the assignments below match
		// entries to fields by position, not by the first argument.
		UNPACK_INFO[] array = new UNPACK_INFO[]
		{
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_BODY1, 1, 1, 184, 214, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_BODY2, 187, 1, 150, 199, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM1, 339, 1, 125, 102, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM2, 339, 105, 125, 94, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_HEAD, 339, 201, 96, 101, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_BODY, 187, 202, 84, 97, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD1, 1, 217, 89, 91, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_FOOT1, 92, 301, 99, 74, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_POT, 193, 301, 128, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG2, 437, 201, 65, 91, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_FOOT2, 92, 217, 92, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_BEARD, 323, 304, 77, 58, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT1, 402, 304, 76, 58, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT2, 1, 310, 75, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERPANTS, 193, 360, 115, 29, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG2, 273, 202, 64, 49, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND1, 310, 364, 52, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND2, 364, 364, 51, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG1, 466, 1, 42, 69, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERARM, 417, 364, 65, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND, 273, 253, 61, 40, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG1, 1, 369, 62, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BACON, 466, 72, 43, 43, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_TACO, 466, 117, 43, 43, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_POT_INSIDE, 65, 377, 65, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERARM, 132, 377, 42, 40, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERHAND, 176, 391, 43, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_GRABHAND, 221, 391, 33, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERHAND, 480, 294, 28, 47, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD2, 256, 391, 49, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH1, 65, 407, 47, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH2, 1, 408, 47, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH3, 417, 410, 47, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH4, 114, 419, 47, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH5, 256, 419, 47, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH6, 305, 423, 47, 27, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER1, 466, 162, 19, 21, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND3, 487, 162, 17, 23, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND2, 92, 279, 22, 17, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER3, 116, 279, 19, 19, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER2, 137, 279, 23, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER2, 162, 279, 19, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_EYE, 480, 343, 20, 17, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_BLINK1, 484, 362, 18, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_BLINK2, 484, 382, 18, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER1, 484, 402, 21, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER3, 466, 419, 22, 14, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER4, 490, 419, 15, 19, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER4, 354, 423, 17, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_CRAZYDAVE_EYEBROW, 466, 185, 16, 10, 1, 1, AnimType.AnimType_None, 0, 0, 0)
		};
		// Gives each table entry its own Image covering only that entry's rectangle of the Dave
		// atlas; the struct's mpImage slot carries the result to the assignment step.
		for (int i = 0; i < array.Length; i++)
		{
			// array[i] is indexed in place on each line so the write to mpImage lands in the array
			// element itself; this pattern keeps working whether UNPACK_INFO is a struct or a
			// class.
			array[i].mpImage = new Image(Resources.IMAGE_DAVE, array[i].mX, array[i].mY, array[i].mWidth, array[i].mHeight);
			// Row and column counts come from the table (1 and 1 for every sprite here), so each
			// Image is treated as a single cell, not a grid of frames.
			array[i].mpImage.mNumRows = array[i].mRows;
			array[i].mpImage.mNumCols = array[i].mCols;
		}
		// num walks the table in declaration order. The Nth assignment receives the Nth entry's
		// Image, so inserting, removing or reordering a table row without making the same change
		// here would silently hand fields the wrong rectangles.
		int num = 0;
		// Index 0 is the 184x214 rectangle at (1,1).
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_BODY1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_BODY2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_ARM2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_HEAD = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_BODY = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_FOOT1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_POT = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_FOOT2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_BEARD = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_FOOT2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERPANTS = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HAND2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_LOWERLEG1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERARM = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_UPPERLEG1 = array[num].mpImage;
		num++;
		// Index 22 is the 43x43 rectangle at (466,72). It lives in the Dave atlas, even though the
		// field name has no CRAZYDAVE prefix.
		AtlasResources.IMAGE_BACON = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_TACO = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_POT_INSIDE = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERARM = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERHAND = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_GRABHAND = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERHAND = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_ZOMBIE_HEAD2 = array[num].mpImage;
		num++;
		// MOUTH1 through MOUTH6 take indices 30 to 35. All six are 47x27 rectangles at different
		// atlas positions, so the sprites are the same size.
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH4 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH5 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_MOUTH6 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_HANDINGHAND2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_EYE = array[num].mpImage;
		num++;
		// BLINK1 and BLINK2 are both 18x18 and stacked at x=484, at y=362 and y=382 (20 pixels
		// apart), taking indices 43 and 44.
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_BLINK1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_BLINK2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER1 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER3 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_INNERFINGER4 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_OUTERFINGER4 = array[num].mpImage;
		num++;
		// Index 49 is the final table entry, so num ends at 50, which equals array.Length. The
		// last increment has no further effect.
		AtlasResources.IMAGE_REANIM_CRAZYDAVE_EYEBROW = array[num].mpImage;
		num++;
	}


	/// <summary>
	/// Same three-step slicing as the Dave method, applied to Resources.IMAGE_ALMANACUI with 25
	/// entries. Besides the ALMANAC fields, it also fills three SEEDCHOOSER button fields from this
	/// atlas.
	/// </summary>
	public override void UnpackAlmanacUIAtlasImages()
	{
		// The first six entries are 106x106 tiles laid out in a grid with a 108-pixel step: x=1,
		// 109, 217 and 325 on row y=1, then x=1 and 109 on row y=109. Later entries fill the space
		// that is left. Each row's position must match the assignment index below, as in the Dave
		// table.
		UNPACK_INFO[] array = new UNPACK_INFO[]
		{
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_GROUNDDAY, 1, 1, 106, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_GROUNDICE, 109, 1, 106, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_GROUNDNIGHT, 217, 1, 106, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_GROUNDNIGHTPOOL, 325, 1, 106, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_GROUNDPOOL, 1, 109, 106, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_GROUNDROOF, 109, 109, 106, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_ROUNDED_OUTLINE, 217, 109, 90, 90, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_SEEDCHOOSER_BUTTON_GLOW, 309, 109, 156, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_ZOMBIEBLANK, 433, 1, 76, 76, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_ZOMBIEWINDOW2, 309, 153, 76, 76, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_ZOMBIEWINDOW, 387, 153, 67, 65, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_CLAY_BORDER, 217, 201, 60, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_STONE_BORDER, 1, 217, 60, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_NAVY_RECT, 63, 217, 58, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_SEEDCHOOSER_BUTTON2, 123, 217, 82, 25, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_SEEDCHOOSER_BUTTON2_GLOW, 387, 220, 82, 25, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_BROWN_RECT, 456, 153, 45, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_CLAY_TABLET, 279, 231, 45, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_PAPER, 326, 231, 45, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_STONE_TABLET, 123, 244, 45, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_PLANTBLANK, 373, 247, 55, 35, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_PAPER_GRADIENT, 467, 79, 42, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_IMITATER, 471, 200, 34, 43, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_PLANTS_BOTTOMGRADIENT, 433, 79, 10, 10, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_ALMANAC_PLANTS_TOPGRADIENT, 445, 79, 10, 10, 1, 1, AnimType.AnimType_None, 0, 0, 0)
		};
		// Creates one Image per rectangle of the almanac atlas and stores it back in that entry's
		// mpImage.
		for (int i = 0; i < array.Length; i++)
		{
			// The source is Resources.IMAGE_ALMANACUI as read at this moment, so that field must
			// already hold the atlas image these coordinates were measured against.
			array[i].mpImage = new Image(Resources.IMAGE_ALMANACUI, array[i].mX, array[i].mY, array[i].mWidth, array[i].mHeight);
			// Every entry here is 1 row by 1 column, so each almanac sprite is one cell.
			array[i].mpImage.mNumRows = array[i].mRows;
			array[i].mpImage.mNumCols = array[i].mCols;
		}
		// Index-driven mapping again: field order below must mirror the table order above,
		// one-to-one, for all 25 entries.
		int num = 0;
		// Indices 0 to 5 are the six 106x106 ground tiles.
		AtlasResources.IMAGE_ALMANAC_GROUNDDAY = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_GROUNDICE = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_GROUNDNIGHT = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_GROUNDNIGHTPOOL = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_GROUNDPOOL = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_GROUNDROOF = array[num].mpImage;
		num++;
		// Index 6 is the 90x90 rectangle at (217,109). It is the one square entry in this stretch
		// that is not 106x106.
		AtlasResources.IMAGE_ALMANAC_ROUNDED_OUTLINE = array[num].mpImage;
		num++;
		// Index 7 is a 156x42 rectangle in the almanac atlas, even though the field name does not
		// start with ALMANAC.
		AtlasResources.IMAGE_SEEDCHOOSER_BUTTON_GLOW = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_ZOMBIEBLANK = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_ZOMBIEWINDOW2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_ZOMBIEWINDOW = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_CLAY_BORDER = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_STONE_BORDER = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_NAVY_RECT = array[num].mpImage;
		num++;
		// Indices 14 and 15 are two 82x25 rectangles at (123,217) and (387,220), so both sprites
		// are the same size.
		AtlasResources.IMAGE_SEEDCHOOSER_BUTTON2 = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_SEEDCHOOSER_BUTTON2_GLOW = array[num].mpImage;
		num++;
		// Indices 16 to 19 are four 45x45 rectangles, at (456,153), (279,231), (326,231) and
		// (123,244).
		AtlasResources.IMAGE_ALMANAC_BROWN_RECT = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_CLAY_TABLET = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_PAPER = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_STONE_TABLET = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_PLANTBLANK = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_PAPER_GRADIENT = array[num].mpImage;
		num++;
		AtlasResources.IMAGE_ALMANAC_IMITATER = array[num].mpImage;
		num++;
		// Indices 23 and 24 are 10x10 rectangles side by side on row y=79, at x=433 and x=445.
		AtlasResources.IMAGE_ALMANAC_PLANTS_BOTTOMGRADIENT = array[num].mpImage;
		num++;
		// Index 24 is the last entry; after the final increment num equals array.Length, 25.
		AtlasResources.IMAGE_ALMANAC_PLANTS_TOPGRADIENT = array[num].mpImage;
		num++;
	}
}
