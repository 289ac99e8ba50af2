/*
 * Cuts one packed atlas image into 137 named sub-images and stores them in this class's image
 * fields. A table of rectangles is built first. A loop then wraps each rectangle in a Sexy.Image
 * over the shared Resources.IMAGE_CHARREDZOMBIES and copies the entry's row and column counts onto
 * it. Last, a running index hands the images to the fields strictly by table position. No
 * rectangle is found by name at any point, so the table and the assignment list must keep the same
 * order and the same length.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Resources;
using AnimType = Sexy.AnimType;

partial class AtlasResources_480x800 : AtlasResources
{
    /// <summary>
    /// Override of the AtlasResources hook for this atlas. Its only effect is to replace the image
    /// fields listed at its end with new sub-images. Every result shares the single source image
    /// Resources.IMAGE_CHARREDZOMBIES, so that resource must be loaded before this runs. Calling it
    /// again builds a fresh set of Image objects and overwrites the fields.
    /// </summary>
    public override void UnpackCharredZombiesAtlasImages()
    {
        // One entry per sub-image. The next four numbers are the X, Y, width and height read by
        // the loop. For example, the second entry covers x 298 to 592 and y 1 to 182 of the atlas.
        // Most entries pass 1, 1 for the two values after the height. The crater entries pass 1,
        // 2. Rectangles sit two pixels apart: the first foot ends at 1 + 295 = 296, and the next
        // starts at 298. The furthest edges reach x 2046 and y 662.
        UNPACK_INFO[] theInfoArray = new UNPACK_INFO[]
		{
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_FOOT, 1, 1, 295, 182, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_FOOT_DAMAGE1, 298, 1, 295, 182, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_FOOT_DAMAGE2, 595, 1, 295, 182, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_COBCANNON_TARGET, 892, 1, 210, 210, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_HEAD, 1104, 1, 220, 182, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_HEAD_DAMAGE1, 1326, 1, 220, 182, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_HEAD_DAMAGE2, 1548, 1, 220, 182, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_BUTTON, 1, 185, 308, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_BUTTON_DISABLED, 311, 185, 308, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT1, 1770, 1, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT2, 1770, 123, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT3, 621, 185, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT4, 1104, 185, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT5, 1256, 185, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT6, 1408, 185, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT7, 1560, 185, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT8, 773, 213, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT9, 925, 213, 150, 120, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI1, 1712, 245, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI10, 1858, 245, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI11, 1, 250, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI12, 147, 250, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI13, 293, 250, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI14, 439, 250, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI2, 585, 307, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI3, 1077, 307, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI4, 1223, 307, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI5, 1369, 307, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI6, 1515, 307, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI7, 731, 335, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI8, 877, 335, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI9, 1661, 351, 144, 104, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_TROPHY_HI_RES, 1807, 351, 132, 108, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR1, 1922, 1, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR10, 1941, 351, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR11, 1, 356, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR2, 96, 356, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR3, 191, 356, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR4, 286, 356, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR5, 381, 356, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR6, 476, 356, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR7, 571, 413, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR8, 1023, 413, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR9, 1118, 413, 93, 144, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_ARM_UPPER2, 1213, 413, 108, 119, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW, 1323, 413, 158, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW_BLACK, 1483, 413, 158, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW_BLUE, 666, 441, 158, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW_RED, 826, 441, 158, 71, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SHOVEL_HI_RES, 1643, 457, 92, 99, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_HEAD2, 1737, 461, 149, 61, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_IMITATERADDON, 1922, 147, 107, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_BACKGROUND_BOTTOM, 1, 502, 371, 24, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CRATER_ROOF_LEFT, 1323, 486, 120, 69, 1, 2, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CRATER_ROOF_CENTER, 1445, 486, 120, 62, 1, 2, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CRATER, 1888, 497, 148, 50, 1, 2, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CRATER_FADING, 374, 502, 144, 49, 1, 2, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_ICE, 666, 514, 120, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CRATER_WATER_DAY, 788, 514, 134, 42, 1, 2, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CRATER_WATER_NIGHT, 1737, 524, 134, 42, 1, 2, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_NIGHT_GRAVE_GRAPHIC, 1567, 486, 69, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_SMALL_BUTTON, 1, 528, 101, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_SMALL_BUTTON_DISABLED, 104, 528, 101, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_SMALL_BUTTON_PRESSED, 207, 528, 101, 54, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1, 924, 514, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1_NOAXE, 310, 528, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2, 1213, 534, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2_NOAXE, 1873, 549, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3, 1932, 549, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3_NOAXE, 1445, 550, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4, 1504, 550, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4_NOAXE, 369, 553, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY5, 428, 553, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY6, 487, 553, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY7, 1272, 557, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY8, 1331, 557, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY9, 788, 558, 57, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED2, 1991, 549, 53, 86, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED1, 1390, 557, 51, 87, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDPACKETSILHOUETTE, 1638, 558, 83, 51, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_HEAD, 847, 558, 72, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CARKEYS, 546, 559, 63, 63, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED3, 2004, 233, 42, 84, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED4, 611, 559, 42, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_TROPHY, 983, 559, 66, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED5, 1051, 559, 39, 80, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED6, 1023, 335, 39, 75, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED7, 1092, 559, 36, 75, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_HEAD, 1712, 185, 45, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED10, 986, 441, 32, 75, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED8, 1130, 559, 32, 75, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED9, 1164, 559, 32, 75, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_TAIL, 1563, 568, 32, 75, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CHOCOLATE, 1723, 568, 45, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_DIAMOND, 1770, 568, 54, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_DIAMOND_SHINE2, 655, 573, 54, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_DIAMOND_SHINE3, 711, 573, 54, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_DIAMOND_SHINE4, 1, 584, 54, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_DIAMOND_SHINE5, 57, 584, 54, 42, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_CREDITS_PLAYBUTTON, 520, 502, 47, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_HEAD, 113, 584, 50, 45, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_PILE2, 165, 584, 59, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_ARM, 1597, 568, 38, 56, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIHEAD, 226, 584, 48, 44, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_FLAG, 921, 600, 50, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY1, 1826, 568, 36, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY2, 973, 611, 36, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY3, 1011, 611, 36, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY4, 1637, 611, 36, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY5, 1675, 611, 36, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY6, 1770, 612, 36, 50, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_PILE1, 773, 185, 74, 21, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERHEAD, 1661, 307, 41, 36, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_ANTENNA, 983, 518, 38, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_ANTENNA_LIT, 276, 614, 38, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONITAIL, 2017, 1, 17, 81, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPHEAD, 316, 614, 35, 38, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_ICE_CAP, 2017, 84, 20, 57, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_SEEDCHOOSER_BACKGROUND_MIDDLE, 353, 641, 371, 3, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_DIAMOND_SHINE1, 2004, 319, 36, 28, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPHEAD, 585, 250, 30, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK1, 849, 185, 38, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK2, 731, 307, 38, 18, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_EYES1, 585, 282, 33, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_EYES2, 666, 413, 33, 15, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERAXE, 2031, 143, 15, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_BOSS_FLAGPOLE, 2036, 1, 5, 79, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK1, 1888, 461, 30, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK2, 1888, 475, 30, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK1, 1272, 534, 29, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK2, 276, 584, 29, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK1, 701, 413, 26, 11, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK2, 701, 426, 26, 11, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK1, 1077, 213, 23, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK2, 1077, 227, 23, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK1, 2031, 177, 15, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0),
			 new UNPACK_INFO(IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK2, 2031, 187, 15, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0)
		};
        // Runs over the whole table before any field is assigned, so every entry has an image by
        // the time the index walk below reads mpImage. The first argument of each entry is not
        // read here. Only the rectangle and the grid counts are used.
        for (int i = 0; i < theInfoArray.Length; i++)
        {
            // The table is written to through the array index rather than through a loop variable.
            // A foreach variable or a local copy could not be assigned to, and if UNPACK_INFO is a
            // struct, changes to a copy would be lost. Every image takes the same source texture;
            // only the rectangle differs, for example (892, 1, 210, 210) for the fourth entry.
            theInfoArray[i].mpImage = new Sexy.Image(Resources.IMAGE_CHARREDZOMBIES, theInfoArray[i].mX, theInfoArray[i].mY, theInfoArray[i].mWidth, theInfoArray[i].mHeight);
            // The grid counts are set on the new image after construction. Anything that splits an
            // image into cells must therefore read them only after this loop has run.
            theInfoArray[i].mpImage.mNumRows = theInfoArray[i].mRows;
            // For the crater entries, the 2 in the constructor reaches the image through mRows or
            // mCols, copied here and on the line above. For all other entries both counts are 1.
            theInfoArray[i].mpImage.mNumCols = theInfoArray[i].mCols;
        }

        // Walks the table in order: each assignment takes the image at entryIdx and then moves it
        // on by one. The field on each line is therefore fixed only by its position. If one entry
        // is inserted, removed or swapped in the table without the same change here, every later
        // field gets a neighbour's rectangle. An extra assignment past the 137th entry would throw
        // IndexOutOfRangeException.
        int entryIdx = 0;
        // Indices 0 to 2: three 295×182 rectangles side by side on the top row, at x 1, 298 and
        // 595. Each starts 297 pixels after the last, that is 295 plus the two-pixel gap.
        IMAGE_REANIM_ZOMBIE_BOSS_FOOT = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_FOOT_DAMAGE1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_FOOT_DAMAGE2 = theInfoArray[entryIdx++].mpImage;
        // Index 3: 210×210 at (892, 1). It is taller than the rest of the top row, so the
        // rectangle below it in that column, CATAPULT8, starts at y 213, which is 1 + 210 + 2.
        IMAGE_COBCANNON_TARGET = theInfoArray[entryIdx++].mpImage;
        // Indices 4 to 6: three 220×182 rectangles at x 1104, 1326 and 1548. They follow the
        // index-3 rectangle, which ends at 1102, at the usual two-pixel gap.
        IMAGE_REANIM_ZOMBIE_BOSS_HEAD = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_HEAD_DAMAGE1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_HEAD_DAMAGE2 = theInfoArray[entryIdx++].mpImage;
        // Indices 7 and 8: a pair of 308×63 rectangles at (1, 185) and (311, 185). Their row
        // begins at y 185, below the 182-pixel-high top row plus the gap.
        IMAGE_SEEDCHOOSER_BUTTON = theInfoArray[entryIdx++].mpImage;
        IMAGE_SEEDCHOOSER_BUTTON_DISABLED = theInfoArray[entryIdx++].mpImage;
        // Indices 9 to 17: nine 150×120 frames. The first two are stacked in one column at x 1770,
        // at y 1 and y 123 (1 + 120 + 2). The rest sit further down the atlas.
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT3 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT4 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT5 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT6 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT7 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT8 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT9 = theInfoArray[entryIdx++].mpImage;
        // Indices 18 to 31: fourteen 144×104 frames. Fields are filled in table order: 1, 10, 11,
        // 12, 13, 14, then 2 to 9. The digit in a field's name does not give its position.
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI10 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI11 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI12 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI13 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI14 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI3 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI4 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI5 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI6 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI7 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI8 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONI9 = theInfoArray[entryIdx++].mpImage;
        // Index 32: a 132×108 rectangle at (1807, 351), placed between two runs of frames.
        IMAGE_TROPHY_HI_RES = theInfoArray[entryIdx++].mpImage;
        // Indices 33 to 43: eleven 93×144 frames, again in the order 1, 10, 11, then 2 to 9.
        // Neighbours in a row are 95 pixels apart, for example x 1, 96, 191: 93 plus the gap.
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR10 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR11 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR3 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR4 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR5 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR6 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR7 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR8 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR9 = theInfoArray[entryIdx++].mpImage;
        // Index 44: a single 108×119 rectangle at (1213, 413).
        IMAGE_REANIM_ZOMBIE_BOSS_ARM_UPPER2 = theInfoArray[entryIdx++].mpImage;
        // Indices 45 to 48: four 158×71 variants of the same size. They sit as two pairs, at y 413
        // (x 1323 and 1483) and at y 441 (x 666 and 826).
        IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW_BLACK = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW_BLUE = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_EYEGLOW_RED = theInfoArray[entryIdx++].mpImage;
        // Index 49: 92×99 at (1643, 457).
        IMAGE_SHOVEL_HI_RES = theInfoArray[entryIdx++].mpImage;
        // Index 50: 149×61 at (1737, 461).
        IMAGE_REANIM_ZOMBIE_BOSS_HEAD2 = theInfoArray[entryIdx++].mpImage;
        // Index 51: 107×84 at (1922, 147), under GARGANTUAR1, which ends at y 145.
        IMAGE_SEEDCHOOSER_IMITATERADDON = theInfoArray[entryIdx++].mpImage;
        // Index 52: 371×24 at (1, 502). It has the same width as index 118, a 371×3 strip further
        // on, so the two line up when drawn one above the other.
        IMAGE_SEEDCHOOSER_BACKGROUND_BOTTOM = theInfoArray[entryIdx++].mpImage;
        // Indices 53 to 56 are the first entries that pass 1, 2 for the grid counts. Each image
        // therefore holds two cells side by side or one above the other, for example the 148×50
        // rectangle at (1888, 497).
        IMAGE_CRATER_ROOF_LEFT = theInfoArray[entryIdx++].mpImage;
        IMAGE_CRATER_ROOF_CENTER = theInfoArray[entryIdx++].mpImage;
        IMAGE_CRATER = theInfoArray[entryIdx++].mpImage;
        IMAGE_CRATER_FADING = theInfoArray[entryIdx++].mpImage;
        // Index 57: 120×57 at (666, 514), with plain 1, 1 counts.
        IMAGE_ICE = theInfoArray[entryIdx++].mpImage;
        // Indices 58 and 59: two 134×42 rectangles, again with 1, 2 counts. Both crater water
        // images come from the same sized area at different places.
        IMAGE_CRATER_WATER_DAY = theInfoArray[entryIdx++].mpImage;
        IMAGE_CRATER_WATER_NIGHT = theInfoArray[entryIdx++].mpImage;
        // Index 60: 69×80 at (1567, 486).
        IMAGE_NIGHT_GRAVE_GRAPHIC = theInfoArray[entryIdx++].mpImage;
        // Indices 61 to 63: three 101×54 rectangles in a row at y 528, x 1, 104 and 207, each 103
        // pixels apart.
        IMAGE_SEEDCHOOSER_SMALL_BUTTON = theInfoArray[entryIdx++].mpImage;
        IMAGE_SEEDCHOOSER_SMALL_BUTTON_DISABLED = theInfoArray[entryIdx++].mpImage;
        IMAGE_SEEDCHOOSER_SMALL_BUTTON_PRESSED = theInfoArray[entryIdx++].mpImage;
        // Indices 64 to 76: thirteen 57×84 rectangles. Frames 1 to 4 each have a NOAXE partner
        // straight after them; frames 5 to 9 do not. Adding a partner for a later frame means
        // inserting it at the same place in both lists.
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY1_NOAXE = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY2_NOAXE = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY3_NOAXE = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY4_NOAXE = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY5 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY6 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY7 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY8 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBODY9 = theInfoArray[entryIdx++].mpImage;
        // Indices 77 and 78: CHARRED2 comes before CHARRED1 in both the table and here. The
        // rectangles differ slightly: 53×86 against 51×87.
        IMAGE_REANIM_ZOMBIE_CHARRED2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED1 = theInfoArray[entryIdx++].mpImage;
        // Index 79: 83×51 at (1638, 558).
        IMAGE_SEEDPACKETSILHOUETTE = theInfoArray[entryIdx++].mpImage;
        // Index 80: 72×57 at (847, 558).
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_HEAD = theInfoArray[entryIdx++].mpImage;
        // Index 81: a 63×63 square at (546, 559).
        IMAGE_CARKEYS = theInfoArray[entryIdx++].mpImage;
        // Indices 82 to 92 mix sizes and names: CHARRED3 and 4, then a trophy, CHARRED5 to 7, a
        // head, then 10, 8, 9 and a tail. The order only has to match the table.
        IMAGE_REANIM_ZOMBIE_CHARRED3 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED4 = theInfoArray[entryIdx++].mpImage;
        IMAGE_TROPHY = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED5 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED6 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED7 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_HEAD = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED10 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED8 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED9 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_TAIL = theInfoArray[entryIdx++].mpImage;
        // Index 93: 45×53 at (1723, 568).
        IMAGE_CHOCOLATE = theInfoArray[entryIdx++].mpImage;
        // Indices 94 to 98: five 54×42 frames, DIAMOND followed by SHINE2 to SHINE5. SHINE1 is a
        // smaller 36×28 rectangle much later, at index 119.
        IMAGE_REANIM_DIAMOND = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE3 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE4 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_DIAMOND_SHINE5 = theInfoArray[entryIdx++].mpImage;
        // Index 99: 47×48 at (520, 502).
        IMAGE_CREDITS_PLAYBUTTON = theInfoArray[entryIdx++].mpImage;
        // Indices 100 to 103: four small, unrelated pieces of 50×45, 59×38, 38×56 and 48×44.
        IMAGE_REANIM_ZOMBIE_CHARRED_HEAD = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_PILE2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_ARM = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIHEAD = theInfoArray[entryIdx++].mpImage;
        // Index 104: 50×39 at (921, 600). Its pole is a separate 5×79 rectangle at index 126.
        IMAGE_REANIM_ZOMBIE_BOSS_FLAG = theInfoArray[entryIdx++].mpImage;
        // Indices 105 to 110: six 36×50 frames. The first five sit at y 568 or 611; the sixth sits
        // at (1770, 612).
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY2 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY3 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY4 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY5 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBODY6 = theInfoArray[entryIdx++].mpImage;
        // Index 111: 74×21 at (773, 185). It fits under the top row and above CATAPULT8: 185 + 21
        // = 206, which is less than 213.
        IMAGE_REANIM_ZOMBIE_CHARRED_PILE1 = theInfoArray[entryIdx++].mpImage;
        // Index 112: 41×36 at (1661, 307).
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERHEAD = theInfoArray[entryIdx++].mpImage;
        // Indices 113 and 114: two 38×38 images of the same size, a plain state and a lit state.
        IMAGE_REANIM_ZOMBIE_BOSS_ANTENNA = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_BOSS_ANTENNA_LIT = theInfoArray[entryIdx++].mpImage;
        // Index 115: 17×81 at (2017, 1), in the narrow column at the right edge. Index 117 is
        // stacked under it at y 84, which is 1 + 81 + 2.
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONITAIL = theInfoArray[entryIdx++].mpImage;
        // Index 116: 35×38 at (316, 614).
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPHEAD = theInfoArray[entryIdx++].mpImage;
        // Index 117: 20×57 at (2017, 84).
        IMAGE_ICE_CAP = theInfoArray[entryIdx++].mpImage;
        // Index 118: the 371×3 strip at (353, 641). It matches the width of index 52.
        IMAGE_SEEDCHOOSER_BACKGROUND_MIDDLE = theInfoArray[entryIdx++].mpImage;
        // Index 119: 36×28 at (2004, 319). It belongs with indices 94 to 98 but sits apart from
        // them in the table.
        IMAGE_REANIM_DIAMOND_SHINE1 = theInfoArray[entryIdx++].mpImage;
        // Index 120: 30×30 at (585, 250).
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPHEAD = theInfoArray[entryIdx++].mpImage;
        // Indices 121 and 122: two 38×18 frames at different places, (849, 185) and (731, 307).
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_BLINK2 = theInfoArray[entryIdx++].mpImage;
        // Indices 123 and 124: two 33×15 frames at (585, 282) and (666, 413).
        IMAGE_REANIM_ZOMBIE_CHARRED_EYES1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_EYES2 = theInfoArray[entryIdx++].mpImage;
        // Index 125: 15×32 at (2031, 143), in the right-hand column.
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERAXE = theInfoArray[entryIdx++].mpImage;
        // Index 126: 5×79 at (2036, 1). It is the narrowest rectangle in the table and ends at x
        // 2041.
        IMAGE_REANIM_ZOMBIE_BOSS_FLAGPOLE = theInfoArray[entryIdx++].mpImage;
        // Indices 127 and 128: two 30×12 frames stacked at x 1888, at y 461 and 475 (461 + 12 +
        // 2).
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_CATAPULT_BLINK2 = theInfoArray[entryIdx++].mpImage;
        // Indices 129 and 130: two 29×12 frames at (1272, 534) and (276, 584).
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_ZAMBONIBLINK2 = theInfoArray[entryIdx++].mpImage;
        // Indices 131 and 132: two 26×11 frames stacked at x 701, at y 413 and 426 (413 + 11 + 2).
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_DIGGERBLINK2 = theInfoArray[entryIdx++].mpImage;
        // Indices 133 and 134: two 23×12 frames stacked at x 1077, at y 213 and 227.
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK1 = theInfoArray[entryIdx++].mpImage;
        IMAGE_REANIM_ZOMBIE_CHARRED_IMPBLINK2 = theInfoArray[entryIdx++].mpImage;
        // Indices 135 and 136: the smallest rectangles, 15×8, stacked at x 2031 at y 177 and 187.
        // They reach x 2046, the furthest right edge in the table.
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK1 = theInfoArray[entryIdx++].mpImage;
        // The last read uses index 136. After it, entryIdx equals 137, the table length, so every
        // entry has been given to exactly one field.
        IMAGE_REANIM_ZOMBIE_CHARRED_GARGANTUAR_IMPBLINK2 = theInfoArray[entryIdx++].mpImage;
    }
}
