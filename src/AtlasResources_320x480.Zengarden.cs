#define STD_TARGET // 定义当前的平台，"STD"代表PC（Default）

using System;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Sexy;
//--  ==========运行环境条件编译开始（勿动） ==========--
#if STD_TARGET
using Register = System.Single;//
#endif

#if ALLEGRO_TARGET
using Register = System.Int32;//
#endif

//--  ==========运行环境条件编译结束（勿动） ==========--

internal partial class AtlasResources_320x480 : AtlasResources
{
    /// <summary>
    /// 图像精灵解包函数
    /// </summary>
    public override void UnpackZengardenAtlasImages()
    {
        UNPACK_INFO[] unpackInfos =
        {
            new(IMAGE_ZEN_GOLDTOOLRETICLE, 1, 1, 103, 105, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_ZEN_NEED_ICONS, 106, 1, 90, 30, 1, 3, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_SHOVELBANK_ZEN, 198, 1, 46, 48, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_STORE_AQUARIUMGARDENICON, 246, 1, 45, 46, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_STORE_MUSHROOMGARDENICON, 293, 1, 45, 46, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_PHONOGRAPH, 340, 1, 40, 40, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_ZEN_GARDENGLOVE, 382, 1, 40, 40, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_ZEN_WHEELBARROW, 424, 1, 40, 40, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN1, 466, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN1_GOLD, 506, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN2, 546, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN2_GOLD, 586, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN3, 626, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN3_GOLD, 666, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN4, 706, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN4_GOLD, 746, 1, 38, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG1, 786, 1, 37, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG2, 825, 1, 37, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG3, 864, 1, 37, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG4, 903, 1, 37, 39, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN1, 942, 1, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN2, 106, 33, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN3, 942, 34, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN4, 466, 42, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN5, 513, 42, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN6, 560, 42, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN7, 607, 42, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TURN8, 654, 42, 45, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_PLANTSPEECHBUBBLE, 989, 1, 34, 34, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_ZEN_NEXT_GARDEN, 153, 33, 32, 32, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_BUGSPRAY_BOTTLE, 989, 37, 22, 37, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY1, 701, 42, 28, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY2, 731, 42, 28, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY3, 761, 42, 28, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY4, 791, 42, 28, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_SHELL, 821, 42, 27, 26, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT2, 850, 42, 21, 22, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_BODY, 873, 42, 20, 22, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_BASE, 895, 42, 23, 19, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER1, 920, 42, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER2, 340, 43, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER3, 354, 43, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER4, 368, 43, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER5, 382, 43, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER6, 396, 43, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER7, 410, 43, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER8, 424, 43, 12, 30, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_WATERDROP, 438, 43, 14, 20, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED1, 187, 33, 9, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED2, 1013, 37, 9, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED3, 454, 43, 9, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED4, 246, 49, 9, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED5, 257, 49, 9, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED6, 268, 49, 9, 31, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_BUGSPRAY_TRIGGER, 279, 49, 14, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZEN_SPROUT_BODY, 295, 49, 9, 17, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZEN_SPROUT_BODY1, 306, 49, 9, 17, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT1, 317, 49, 9, 12, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_TAIL, 198, 51, 13, 7, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_RECORD, 213, 51, 12, 6, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_STINKY_ANTENNA, 328, 49, 8, 8, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZEN_SPROUT_PETAL, 227, 51, 9, 7, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_NEEDLE, 213, 59, 8, 7, 1, 1, AnimType.AnimType_None, 0, 0, 0),
            new(IMAGE_REANIM_ZEN_SPROUT_BODY2, 934, 42, 6, 7, 1, 1, AnimType.AnimType_None, 0, 0, 0)
        };
        for (var i = 0; i < unpackInfos.Length; i++)
        {
            unpackInfos[i].mpImage = new Image(Resources.IMAGE_ZENGARDEN, unpackInfos[i].mX, unpackInfos[i].mY,
                unpackInfos[i].mWidth, unpackInfos[i].mHeight);
            unpackInfos[i].mpImage.mNumRows = unpackInfos[i].mRows;
            unpackInfos[i].mpImage.mNumCols = unpackInfos[i].mCols;
        }

        var num = 0;
        IMAGE_ZEN_GOLDTOOLRETICLE = unpackInfos[num].mpImage; ++num;
        IMAGE_ZEN_NEED_ICONS = unpackInfos[num].mpImage; ++num;
        IMAGE_SHOVELBANK_ZEN = unpackInfos[num].mpImage; ++num;
        IMAGE_STORE_AQUARIUMGARDENICON = unpackInfos[num].mpImage; ++num;
        IMAGE_STORE_MUSHROOMGARDENICON = unpackInfos[num].mpImage; ++num;
        IMAGE_PHONOGRAPH = unpackInfos[num].mpImage; ++num;
        IMAGE_ZEN_GARDENGLOVE = unpackInfos[num].mpImage; ++num;
        IMAGE_ZEN_WHEELBARROW = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN1_GOLD = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN2 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN2_GOLD = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN3 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN3_GOLD = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN4 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN4_GOLD = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG2 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG3 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_BAG4 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN2 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN3 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN4 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN5 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN6 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN7 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TURN8 = unpackInfos[num].mpImage; ++num;
        IMAGE_PLANTSPEECHBUBBLE = unpackInfos[num].mpImage; ++num;
        IMAGE_ZEN_NEXT_GARDEN = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_BUGSPRAY_BOTTLE = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY2 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY3 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_BUGSPRAY_SPRAY4 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_SHELL = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT2 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_BODY = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_BASE = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER2 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER3 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER4 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER5 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER6 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER7 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_WATERINGCAN_WATER8 = unpackInfos[num].mpImage; ++num;
        IMAGE_WATERDROP = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED2 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED3 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED4 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED5 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_FERTILIZER_SEED6 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_BUGSPRAY_TRIGGER = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZEN_SPROUT_BODY = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZEN_SPROUT_BODY1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_SHAFT1 = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_TAIL = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_RECORD = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_STINKY_ANTENNA = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZEN_SPROUT_PETAL = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZENGARDEN_PHONOGRAPH_NEEDLE = unpackInfos[num].mpImage; ++num;
        IMAGE_REANIM_ZEN_SPROUT_BODY2 = unpackInfos[num].mpImage; ++num;
    }
}
