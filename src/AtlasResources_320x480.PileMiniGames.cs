/*
 * Cuts two sprite sheets into named sub-images for the 320x480 resource set. Each method builds a
 * fixed table of entries and turns every entry into an Image made from one sheet
 * (Resources.IMAGE_PILE or Resources.IMAGE_MINIGAMES) plus that entry's mX, mY, mWidth and
 * mHeight. It copies each entry's row and column counts and then stores the results into static
 * AtlasResources fields by position, so table order and store order must stay in step. The sheet
 * fields are read when a method runs. The two methods share no state and can run in either order.
 */
using Sexy;

internal partial class AtlasResources_320x480 : AtlasResources
{
  /// <summary>
  /// Replaces the 49 static IMAGE_PILE_* fields stored below with new sub-images of
  /// Resources.IMAGE_PILE. Calling it again builds new Image objects and overwrites the fields
  /// again.
  /// </summary>
  public override void UnpackPileAtlasImages()
  {
    // Each entry passes the target field's current value first, read before this method overwrites
    // that field, followed by the numbers stored for the entry. Every entry here uses 1 and 1 for
    // the sixth and seventh arguments, AnimType_None, and three trailing zeros. The declared size
    // 49 must equal the number of initializers or the code does not compile, and it must also
    // match the 49 stores after the loop.
    AtlasResources.UNPACK_INFO[] unpack_infoArray = new AtlasResources.UNPACK_INFO[49]
    {
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_YELLOW_CLOUD, 1, 1, 555, 198, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HELMET_FRONT, 558, 1, 318, 313, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_UPPER_BODY, 878, 1, 319, 294, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_SATELLITE, 1199, 1, 357, 253, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_ZOMBIE_PILE_TOP, 1558, 1, 291, 308, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HELMET_BACK, 1, 201, 318, 275, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_SIGN_OVERLAY, 878, 297, 371, 199, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_PEGGLE_URSAMAJOR, 1251, 311, 316, 203, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_LOWER_BODY, 1569, 311, 294, 190, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_ZOMBIE_PILE_2A, 321, 316, 244, 208, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_FACE, 567, 316, 218, 220, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_LEADERBOARDSCREEN_BANNER_LIT, 1569, 503, 472, 96, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_LEADERBOARDSCREEN_BANNER, 787, 516, 471, 95, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_LEG_BACK, 1851, 1, 156, 267, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_ZOMBIE_PILE_1B, 1, 478, 220, 188, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_ZOMBIE_PILE_1A, 1260, 516, 227, 181, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_ZOMBIE_PILE_2B, 223, 526, 230, 162, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_MOON, 1865, 270, 180, 179, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_FRONT_UPPER, 455, 538, 169, 189, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_LEG_FRONT, 1489, 601, 169, 189, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HAND_FRONT, 626, 538, 142, 185, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_BACK_UPPER, 1660, 601, 156, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_FRONT_LOWER, 1818, 601, 184, 132, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_LEADERBOARD_BACK_BUTTON_HIGHLIGHT, 770, 613, 134, 180, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_BALLOON, 906, 613, 110, 219, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_LEADERBOARD_BACK_BUTTON, 1018, 613, 128, 176, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HAND_BACK_B, 1, 668, 126, 173, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_BACK_LOWER, 321, 201, 185, 113, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_ZOMBIE_PILE_BASE, 129, 690, 198, 103, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_LEADERBOARDSCREEN_GRADIENT, 1018, 792, 476, 41, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_FRONT_UPPER, 329, 690, 120, 159, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HAND_BACK_A, 451, 729, 145, 113, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_FRONT_LOWER, 626, 725, 141, 109, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_BACK_UPPER, 1148, 613, 108, 111, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_CLOUD_RING, 1251, 256, 214, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_GEM0, 1818, 735, 100, 107, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_GEM3, 1920, 735, 100, 106, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_GEM1, 1660, 762, 100, 103, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_GEM5, 1496, 792, 100, 102, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_GEM4, 129, 795, 100, 101, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_GEM6, 769, 795, 100, 99, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_GEM2, 871, 834, 100, 98, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_BACK_LOWER, 231, 795, 94, 94, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_AIRPLANE, 1258, 699, 123, 64, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYES_CLOSED_A, 1383, 699, 102, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYES_CLOSED_B, 1148, 726, 102, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_MOUTH_CLOSED, 1467, 256, 70, 53, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYEBALLS_B, 2009, 1, 11, 10, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYEBALLS_A, 2022, 1, 11, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0)
    };
    // One pass over the whole table in table order, with index running from 0 to 48. Every Image
    // gets its row and column counts inside this loop, before the stores below run.
    for (int index = 0; index < unpack_infoArray.Length; ++index)
    {
      // The rectangle comes from the entry's mX, mY, mWidth and mHeight, and the source is always
      // the pile sheet, so each entry's numbers must describe a region of that sheet.
      unpack_infoArray[index].mpImage = new Image(Resources.IMAGE_PILE, unpack_infoArray[index].mX, unpack_infoArray[index].mY, unpack_infoArray[index].mWidth, unpack_infoArray[index].mHeight);
      // Row and column counts are copied from the table. Every entry here holds 1 and 1, so each
      // sub-image ends up with one row and one column.
      unpack_infoArray[index].mpImage.mNumRows = unpack_infoArray[index].mRows;
      unpack_infoArray[index].mpImage.mNumCols = unpack_infoArray[index].mCols;
    }
    // The num counters walk the table indices. num1 is 1, the first store uses index 0 directly,
    // and each later store reads the counter made just before it while the next counter is one
    // higher. Traced through: HELMET_FRONT reads index 1, UPPER_BODY reads index 2, and the last
    // store, EYEBALLS_A, reads num48 = 48, the 49th and final entry.
    int num1 = 0 + 1;
    // Fields are assigned by position, not by matching the entry whose first argument was this
    // field. Inserting or removing a table entry without the same change in this chain shifts
    // every later field onto another entry's picture, and a chain longer than the table would
    // index past its end.
    AtlasResources.IMAGE_PILE_YELLOW_CLOUD = unpack_infoArray[0].mpImage;
    int num2 = num1 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HELMET_FRONT = unpack_infoArray[num1].mpImage;
    int num3 = num2 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_UPPER_BODY = unpack_infoArray[num2].mpImage;
    int num4 = num3 + 1;
    AtlasResources.IMAGE_PILE_SATELLITE = unpack_infoArray[num3].mpImage;
    int num5 = num4 + 1;
    AtlasResources.IMAGE_PILE_ZOMBIE_PILE_TOP = unpack_infoArray[num4].mpImage;
    int num6 = num5 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HELMET_BACK = unpack_infoArray[num5].mpImage;
    int num7 = num6 + 1;
    AtlasResources.IMAGE_PILE_SIGN_OVERLAY = unpack_infoArray[num6].mpImage;
    int num8 = num7 + 1;
    AtlasResources.IMAGE_PILE_PEGGLE_URSAMAJOR = unpack_infoArray[num7].mpImage;
    int num9 = num8 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_LOWER_BODY = unpack_infoArray[num8].mpImage;
    int num10 = num9 + 1;
    AtlasResources.IMAGE_PILE_ZOMBIE_PILE_2A = unpack_infoArray[num9].mpImage;
    int num11 = num10 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_FACE = unpack_infoArray[num10].mpImage;
    int num12 = num11 + 1;
    AtlasResources.IMAGE_PILE_LEADERBOARDSCREEN_BANNER_LIT = unpack_infoArray[num11].mpImage;
    int num13 = num12 + 1;
    AtlasResources.IMAGE_PILE_LEADERBOARDSCREEN_BANNER = unpack_infoArray[num12].mpImage;
    int num14 = num13 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_LEG_BACK = unpack_infoArray[num13].mpImage;
    int num15 = num14 + 1;
    AtlasResources.IMAGE_PILE_ZOMBIE_PILE_1B = unpack_infoArray[num14].mpImage;
    int num16 = num15 + 1;
    AtlasResources.IMAGE_PILE_ZOMBIE_PILE_1A = unpack_infoArray[num15].mpImage;
    int num17 = num16 + 1;
    AtlasResources.IMAGE_PILE_ZOMBIE_PILE_2B = unpack_infoArray[num16].mpImage;
    int num18 = num17 + 1;
    AtlasResources.IMAGE_PILE_MOON = unpack_infoArray[num17].mpImage;
    int num19 = num18 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_FRONT_UPPER = unpack_infoArray[num18].mpImage;
    int num20 = num19 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_LEG_FRONT = unpack_infoArray[num19].mpImage;
    int num21 = num20 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HAND_FRONT = unpack_infoArray[num20].mpImage;
    int num22 = num21 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_BACK_UPPER = unpack_infoArray[num21].mpImage;
    int num23 = num22 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_FRONT_LOWER = unpack_infoArray[num22].mpImage;
    int num24 = num23 + 1;
    AtlasResources.IMAGE_PILE_LEADERBOARD_BACK_BUTTON_HIGHLIGHT = unpack_infoArray[num23].mpImage;
    int num25 = num24 + 1;
    AtlasResources.IMAGE_PILE_BALLOON = unpack_infoArray[num24].mpImage;
    int num26 = num25 + 1;
    AtlasResources.IMAGE_PILE_LEADERBOARD_BACK_BUTTON = unpack_infoArray[num25].mpImage;
    int num27 = num26 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HAND_BACK_B = unpack_infoArray[num26].mpImage;
    int num28 = num27 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_BOOT_BACK_LOWER = unpack_infoArray[num27].mpImage;
    int num29 = num28 + 1;
    AtlasResources.IMAGE_PILE_ZOMBIE_PILE_BASE = unpack_infoArray[num28].mpImage;
    int num30 = num29 + 1;
    AtlasResources.IMAGE_PILE_LEADERBOARDSCREEN_GRADIENT = unpack_infoArray[num29].mpImage;
    int num31 = num30 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_FRONT_UPPER = unpack_infoArray[num30].mpImage;
    int num32 = num31 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_HAND_BACK_A = unpack_infoArray[num31].mpImage;
    int num33 = num32 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_FRONT_LOWER = unpack_infoArray[num32].mpImage;
    int num34 = num33 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_BACK_UPPER = unpack_infoArray[num33].mpImage;
    int num35 = num34 + 1;
    AtlasResources.IMAGE_PILE_CLOUD_RING = unpack_infoArray[num34].mpImage;
    int num36 = num35 + 1;
    // The gem digits do not follow table order. GEM0, GEM3, GEM1, GEM5, GEM4, GEM6 and GEM2 occupy
    // indices 35 to 41, so reordering the gems means moving table entries and stores together.
    AtlasResources.IMAGE_PILE_GEM0 = unpack_infoArray[num35].mpImage;
    int num37 = num36 + 1;
    AtlasResources.IMAGE_PILE_GEM3 = unpack_infoArray[num36].mpImage;
    int num38 = num37 + 1;
    AtlasResources.IMAGE_PILE_GEM1 = unpack_infoArray[num37].mpImage;
    int num39 = num38 + 1;
    AtlasResources.IMAGE_PILE_GEM5 = unpack_infoArray[num38].mpImage;
    int num40 = num39 + 1;
    AtlasResources.IMAGE_PILE_GEM4 = unpack_infoArray[num39].mpImage;
    int num41 = num40 + 1;
    AtlasResources.IMAGE_PILE_GEM6 = unpack_infoArray[num40].mpImage;
    int num42 = num41 + 1;
    AtlasResources.IMAGE_PILE_GEM2 = unpack_infoArray[num41].mpImage;
    int num43 = num42 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_ARM_BACK_LOWER = unpack_infoArray[num42].mpImage;
    int num44 = num43 + 1;
    AtlasResources.IMAGE_PILE_AIRPLANE = unpack_infoArray[num43].mpImage;
    int num45 = num44 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYES_CLOSED_A = unpack_infoArray[num44].mpImage;
    int num46 = num45 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYES_CLOSED_B = unpack_infoArray[num45].mpImage;
    int num47 = num46 + 1;
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_MOUTH_CLOSED = unpack_infoArray[num46].mpImage;
    int num48 = num47 + 1;
    // EYEBALLS_B is stored from index 47, ahead of EYEBALLS_A at 48. Likewise HAND_BACK_B sits at
    // index 26 and HAND_BACK_A at 31, so the letter suffixes say nothing about position in the
    // table.
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYEBALLS_B = unpack_infoArray[num47].mpImage;
    // The last store needs no further counter because nothing follows. A 50th entry would need the
    // array size raised, a num49 counter and one more store here.
    AtlasResources.IMAGE_PILE_DAVE_ASTRONAUT_EYEBALLS_A = unpack_infoArray[num48].mpImage;
  }

  /// <summary>
  /// Does the same unpacking for Resources.IMAGE_MINIGAMES, replacing the 21 static
  /// IMAGE_MINIGAMES_* fields stored below.
  /// </summary>
  public override void UnpackMiniGamesAtlasImages()
  {
    // All 21 entries share the same fourth and fifth arguments, 155 and 126. Across the first row
    // the second argument steps by 157 (1, 158, 315 … 1885, thirteen entries), which is 155 plus
    // 2. The fourteenth entry restarts at 1 with third argument 129, which is 1 + 126 + 2. The
    // second row holds eight entries ending at 1100, so the pattern's next value in that row would
    // be 1257. Every entry again uses 1 and 1, AnimType_None and three zeros.
    AtlasResources.UNPACK_INFO[] unpack_infoArray = new AtlasResources.UNPACK_INFO[21]
    {
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_BEGHOULED, 1, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_BEGHOULED_TWIST, 158, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_BOBSLED_BONANZA, 315, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_COLUMN, 472, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_INVISIBLE, 629, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_IZOMBIE, 786, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_LAST_STAND, 943, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_LITTLE_ZOMBIE, 1100, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_POGO_PARTY, 1257, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_PORTAL, 1414, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_RAINING_SEEDS, 1571, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_SEEING_STARS, 1728, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_SLOT_MACHINE, 1885, 1, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_VASEBREAKER, 1, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_WALLNUT_BOWLING, 158, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_WALLNUT_BOWLING2, 315, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_WHACK_A_ZOMBIE, 472, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_ZOMBIE_NIMBLE, 629, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_ZOMBOSS, 786, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_ZOMBOTANY, 943, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0),
      new AtlasResources.UNPACK_INFO(AtlasResources.IMAGE_MINIGAMES_ZOMBOTANY2, 1100, 129, 155, 126, 1, 1, AnimType.AnimType_None, 0, 0, 0)
    };
    // Same pass as the pile loop: index runs from 0 to 20, and each entry gets its Image before
    // any field is assigned.
    for (int index = 0; index < unpack_infoArray.Length; ++index)
    {
      // The source here is always Resources.IMAGE_MINIGAMES. An entry copied over from the pile
      // table would cut its rectangle out of this sheet instead of the pile sheet.
      unpack_infoArray[index].mpImage = new Image(Resources.IMAGE_MINIGAMES, unpack_infoArray[index].mX, unpack_infoArray[index].mY, unpack_infoArray[index].mWidth, unpack_infoArray[index].mHeight);
      // Each entry here is 1 by 1 as well, so every icon ends up with one row and one column.
      unpack_infoArray[index].mpImage.mNumRows = unpack_infoArray[index].mRows;
      unpack_infoArray[index].mpImage.mNumCols = unpack_infoArray[index].mCols;
    }
    // Uses the same counter chain as the pile method. Index 0 is read first, then num1 = 1 and
    // onward up to num20 = 20, the 21st and last entry, ZOMBOTANY2.
    int num1 = 0 + 1;
    // Both the table and this chain are in alphabetical order of field name. A new entry placed
    // alphabetically into the table needs its store at the same spot in this chain, or every later
    // field shifts by one.
    AtlasResources.IMAGE_MINIGAMES_BEGHOULED = unpack_infoArray[0].mpImage;
    int num2 = num1 + 1;
    AtlasResources.IMAGE_MINIGAMES_BEGHOULED_TWIST = unpack_infoArray[num1].mpImage;
    int num3 = num2 + 1;
    AtlasResources.IMAGE_MINIGAMES_BOBSLED_BONANZA = unpack_infoArray[num2].mpImage;
    int num4 = num3 + 1;
    AtlasResources.IMAGE_MINIGAMES_COLUMN = unpack_infoArray[num3].mpImage;
    int num5 = num4 + 1;
    AtlasResources.IMAGE_MINIGAMES_INVISIBLE = unpack_infoArray[num4].mpImage;
    int num6 = num5 + 1;
    AtlasResources.IMAGE_MINIGAMES_IZOMBIE = unpack_infoArray[num5].mpImage;
    int num7 = num6 + 1;
    AtlasResources.IMAGE_MINIGAMES_LAST_STAND = unpack_infoArray[num6].mpImage;
    int num8 = num7 + 1;
    AtlasResources.IMAGE_MINIGAMES_LITTLE_ZOMBIE = unpack_infoArray[num7].mpImage;
    int num9 = num8 + 1;
    AtlasResources.IMAGE_MINIGAMES_POGO_PARTY = unpack_infoArray[num8].mpImage;
    int num10 = num9 + 1;
    AtlasResources.IMAGE_MINIGAMES_PORTAL = unpack_infoArray[num9].mpImage;
    int num11 = num10 + 1;
    AtlasResources.IMAGE_MINIGAMES_RAINING_SEEDS = unpack_infoArray[num10].mpImage;
    int num12 = num11 + 1;
    AtlasResources.IMAGE_MINIGAMES_SEEING_STARS = unpack_infoArray[num11].mpImage;
    int num13 = num12 + 1;
    AtlasResources.IMAGE_MINIGAMES_SLOT_MACHINE = unpack_infoArray[num12].mpImage;
    int num14 = num13 + 1;
    AtlasResources.IMAGE_MINIGAMES_VASEBREAKER = unpack_infoArray[num13].mpImage;
    int num15 = num14 + 1;
    AtlasResources.IMAGE_MINIGAMES_WALLNUT_BOWLING = unpack_infoArray[num14].mpImage;
    int num16 = num15 + 1;
    // WALLNUT_BOWLING2 reads index 15, right after WALLNUT_BOWLING at 14. Its own rectangle is
    // second argument 315 and third argument 129 in the table.
    AtlasResources.IMAGE_MINIGAMES_WALLNUT_BOWLING2 = unpack_infoArray[num15].mpImage;
    int num17 = num16 + 1;
    AtlasResources.IMAGE_MINIGAMES_WHACK_A_ZOMBIE = unpack_infoArray[num16].mpImage;
    int num18 = num17 + 1;
    AtlasResources.IMAGE_MINIGAMES_ZOMBIE_NIMBLE = unpack_infoArray[num17].mpImage;
    int num19 = num18 + 1;
    AtlasResources.IMAGE_MINIGAMES_ZOMBOSS = unpack_infoArray[num18].mpImage;
    int num20 = num19 + 1;
    AtlasResources.IMAGE_MINIGAMES_ZOMBOTANY = unpack_infoArray[num19].mpImage;
    // The final store reads index 20. No num21 exists because the table ends here.
    AtlasResources.IMAGE_MINIGAMES_ZOMBOTANY2 = unpack_infoArray[num20].mpImage;
  }
}
