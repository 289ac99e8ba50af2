using Sexy;

/// <summary>
/// The layout's sheets, which the atlas pieces are cut from, and the fonts. A sheet's field name
/// is the name of its PNG in the layout's image group.
/// </summary>
public static class Resources
{
    public static Image IMAGE_ALMANACUI;
    public static Image IMAGE_CACHED;
    public static Image IMAGE_CHARREDZOMBIES;
    public static Image IMAGE_DAVE;
    public static Image IMAGE_DIALOG;
    public static Image IMAGE_GOODIES;
    public static Image IMAGE_LOADING;
    public static Image IMAGE_LOC_EN;
    public static Image IMAGE_MINIGAMES;
    public static Image IMAGE_PILE;
    public static Image IMAGE_QUICKPLAY;
    public static Image IMAGE_SEEDATLAS;
    public static Image IMAGE_ZENGARDEN;

    public static Font FONT_BRIANNETOD12;
    public static Font FONT_BRIANNETOD16;
}
