
/*
 * Cuts the dialog sprite sheet into named sub-images for the 480x800 layout. A table with one
 * rectangle per image is built first. A loop then creates, for each row, an Image taken from
 * Resources.IMAGE_DIALOG and copies the row and column counts onto it. Finally the new images are
 * stored into the image fields in the same order as the table. Resources.IMAGE_DIALOG is read when
 * this method runs, so that sheet has to be available by then.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Sexy;

partial class AtlasResources_480x800 : AtlasResources
{
	// From AtlasResources
	public override void UnpackDialogAtlasImages()
    {
		// Each row gives, after the image field, the region's left edge, top edge, width and
		// height in sheet pixels, then its row and column counts; every row here uses 1 row, 1
		// column and no animation. For example, the first row takes the 215x231 block starting at
		// (1,1), and the second starts at x = 1 + 215 + 1 = 217, so neighbouring regions sit one
		// pixel apart.
		UNPACK_INFO[] aUnpackInfo = {
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZOMBIE_BOSS_NECK, 1, 1, 215, 231, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS2, 217, 1, 445, 94, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_MINI_GAME_FRAME, 663, 1, 198, 173, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_MINI_GAME_HIGHLIGHT_FRAME, 217, 96, 198, 173, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZOMBIE_BOSS_RV, 416, 96, 240, 137, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_PLANK, 657, 175, 180, 180, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS1, 1, 270, 472, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_BIGBOTTOMRIGHT, 862, 1, 97, 133, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW, 862, 135, 108, 108, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_BLUE, 474, 234, 108, 108, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_RED, 838, 244, 108, 108, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_BIGBOTTOMLEFT, 1, 325, 86, 134, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_BIGBOTTOMMIDDLE, 947, 244, 75, 134, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_BOTTOMRIGHT, 88, 325, 97, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_EDITBOX, 186, 325, 135, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_BOTTOMLEFT, 322, 325, 86, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_HEADER, 409, 343, 150, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_TOPRIGHT, 838, 353, 97, 78, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_BOTTOMMIDDLE, 560, 343, 75, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_TOPLEFT, 636, 356, 86, 78, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_TOPMIDDLE, 723, 356, 75, 78, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_SELECTED_PACKET, 186, 389, 92, 60, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_CENTERRIGHT, 409, 395, 97, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_CENTERLEFT, 936, 379, 86, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_OPTIONS_CHECKBOX0, 960, 1, 63, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_OPTIONS_CHECKBOX1, 960, 61, 63, 59, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_DIALOG_CENTERMIDDLE, 88, 424, 75, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_OPTIONS_SLIDERSLOT, 1, 233, 203, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BUTTON_DOWN_MIDDLE, 971, 121, 38, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BUTTON_MIDDLE, 971, 167, 38, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_REANIM_ZOMBIE_BOSS_RVWHEEL, 583, 234, 39, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_OPTIONS_SLIDERKNOB2, 623, 234, 33, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BUTTON_DOWN_LEFT, 583, 274, 29, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BUTTON_DOWN_RIGHT, 613, 279, 29, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BUTTON_LEFT, 799, 356, 29, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BUTTON_RIGHT, 279, 389, 29, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_BLANK, 971, 213, 46, 14, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			new UNPACK_INFO(AtlasResources.IMAGE_SCROLL_INDICATOR, 838, 175, 17, 17, 1, 1, AnimType.AnimType_None, 0, 0, 0),
		};
		// Each row's mpImage is replaced with a fresh Image, so the image value a row was built
		// with is not what ends up in the fields.
		for (int i = 0; i < aUnpackInfo.Length; i++)
		{
			// Builds the sub-image from the dialog sheet and this row's rectangle, so all these
			// images come from the one source sheet.
			aUnpackInfo[i].mpImage = new Image(Resources.IMAGE_DIALOG, aUnpackInfo[i].mX, aUnpackInfo[i].mY, aUnpackInfo[i].mWidth, aUnpackInfo[i].mHeight);
			// Row and column counts are copied so that code splitting an image into cells sees the
			// layout given in the table; with 1 and 1, the whole rectangle is a single cell.
			aUnpackInfo[i].mpImage.mNumRows = aUnpackInfo[i].mRows;
			aUnpackInfo[i].mpImage.mNumCols = aUnpackInfo[i].mCols;
		}
		// _i walks the table from index 0 in step with the assignments below, so those lines must
		// stay in exactly the table's order. Inserting, removing or reordering a row without doing
		// the same here gives every later field the wrong rectangle.
		int _i = 0;
		IMAGE_REANIM_ZOMBIE_BOSS_NECK = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS2 = aUnpackInfo[_i++].mpImage;
		IMAGE_MINI_GAME_FRAME = aUnpackInfo[_i++].mpImage;
		IMAGE_MINI_GAME_HIGHLIGHT_FRAME = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_ZOMBIE_BOSS_RV = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_SELECTORSCREEN_MOREGAMES_PLANK = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_SELECTORSCREEN_QUICKPLAY_TOP_GRASS1 = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_BIGBOTTOMRIGHT = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_BLUE = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_ZOMBIE_BOSS_MOUTHGLOW_RED = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_BIGBOTTOMLEFT = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_BIGBOTTOMMIDDLE = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_BOTTOMRIGHT = aUnpackInfo[_i++].mpImage;
		IMAGE_EDITBOX = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_BOTTOMLEFT = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_HEADER = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_TOPRIGHT = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_BOTTOMMIDDLE = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_TOPLEFT = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_TOPMIDDLE = aUnpackInfo[_i++].mpImage;
		IMAGE_SELECTED_PACKET = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_CENTERRIGHT = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_CENTERLEFT = aUnpackInfo[_i++].mpImage;
		// The two checkbox states are the same 63x59 size, at (960,1) and (960,61), so swapping
		// these two lines would not fail visibly but would draw the wrong state.
		IMAGE_OPTIONS_CHECKBOX0 = aUnpackInfo[_i++].mpImage;
		IMAGE_OPTIONS_CHECKBOX1 = aUnpackInfo[_i++].mpImage;
		IMAGE_DIALOG_CENTERMIDDLE = aUnpackInfo[_i++].mpImage;
		IMAGE_OPTIONS_SLIDERSLOT = aUnpackInfo[_i++].mpImage;
		IMAGE_BUTTON_DOWN_MIDDLE = aUnpackInfo[_i++].mpImage;
		IMAGE_BUTTON_MIDDLE = aUnpackInfo[_i++].mpImage;
		IMAGE_REANIM_ZOMBIE_BOSS_RVWHEEL = aUnpackInfo[_i++].mpImage;
		IMAGE_OPTIONS_SLIDERKNOB2 = aUnpackInfo[_i++].mpImage;
		IMAGE_BUTTON_DOWN_LEFT = aUnpackInfo[_i++].mpImage;
		IMAGE_BUTTON_DOWN_RIGHT = aUnpackInfo[_i++].mpImage;
		IMAGE_BUTTON_LEFT = aUnpackInfo[_i++].mpImage;
		IMAGE_BUTTON_RIGHT = aUnpackInfo[_i++].mpImage;
		IMAGE_BLANK = aUnpackInfo[_i++].mpImage;
		// The last assignment leaves _i equal to the table length of 38. An assignment list longer
		// than the table would throw IndexOutOfRangeException, and a shorter one would leave the
		// final rows unused.
		IMAGE_SCROLL_INDICATOR = aUnpackInfo[_i++].mpImage;
	}
}
