using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using FontStashSharp;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Sexy;

namespace Lawn;

public class LawnApp : SexyAppBase
{
    public PlayerInfo mPlayerInfo;
    public ContentManager mContentManager;
    /// <summary>
    /// Textures loaded off the main thread; the next frame premultiplies them.
    /// </summary>
    public ConcurrentQueue<Texture2D> mTexturesToBePremultiplied = new ConcurrentQueue<Texture2D>();
    public AtlasResources mAtlasResources;
    /// <summary>
    /// The open dialogs, the top one last.
    /// </summary>
    public List<LawnDialog> mDialogs = new List<LawnDialog>();
    private readonly Game mGame;
    private FontSystem mFontSystem;
    private MouseState mLastMouseState;
    private KeyboardState mLastKeyboardState;

    public LawnApp(Game theGame)
    {
        mGame = theGame;
        GlobalStaticVars.gSexyAppBase = this;
        GlobalStaticVars.gLawnApp = this;
        mContentManager = theGame.Content;
        mResourceManager = new ResourceManager(theGame.GraphicsDevice);
        mScreenScales = new ScreenScales();
        mSoundManager = new XNASoundManager();
        mWidgetManager = new WidgetManager(0, 0);
    }

    public void Init()
    {
        LoadLayout(mGame.GraphicsDevice.PresentationParameters.BackBufferWidth < 800);
        DiscreteResources.UnpackAtlases();
        PlantVoice.Initialize();
        LoadPlayerInfo();
        AddDialog(new UpdateDialog(this, File.ReadAllText("Content/texts/UpdateNotice.txt"), Resources.FONT_BRIANNETOD12));
    }

    /// <summary>
    /// Sets Constants for the layout, loads its sheets and fonts, and cuts every atlas piece.
    /// </summary>
    public void LoadLayout(bool theSmallLayout)
    {
        Constants.Init(theSmallLayout);
        PresentationParameters aParameters = mGame.GraphicsDevice.PresentationParameters;
        mScreenScales.Init(aParameters.BackBufferWidth, aParameters.BackBufferHeight, Constants.BOARD_WIDTH, Constants.BOARD_HEIGHT);
        mWidgetManager.Resize(0, 0, Constants.BOARD_WIDTH, Constants.BOARD_HEIGHT);

        string aLayoutGroup = Constants.ImageSubPath.Trim('/');
        mResourceManager.LoadResources(aLayoutGroup);
        // Each image of the group is a Resources sheet, or an AtlasResources image that no Unpack
        // method cuts.
        foreach (string aId in mResourceManager.GetGroupImageIds(aLayoutGroup))
            (typeof(Resources).GetField(aId) ?? typeof(AtlasResources).GetField(aId)).SetValue(null, mResourceManager.GetImageThrow(aId));

        if (mFontSystem == null)
        {
            // The first font draws the Chinese texts; it has no Latin letters or digits, which come
            // from the second.
            mFontSystem = new FontSystem();
            mFontSystem.AddFont(File.ReadAllBytes("Content/fonts/DroidSansFallbackFull.ttf"));
            mFontSystem.AddFont(File.ReadAllBytes("Content/fonts/DejaVuSans.ttf"));
        }
        Resources.FONT_BRIANNETOD12 = new StashFont(mFontSystem.GetFont(Constants.InvertAndScale(12)));
        Resources.FONT_BRIANNETOD16 = new StashFont(mFontSystem.GetFont(Constants.InvertAndScale(16)));

        mAtlasResources = theSmallLayout ? new AtlasResources_320x480() : new AtlasResources_480x800();
        mAtlasResources.UnpackDaveAtlasImages();
        mAtlasResources.UnpackAlmanacUIAtlasImages();
        mAtlasResources.UnpackCharredZombiesAtlasImages();
        mAtlasResources.UnpackSeedAtlasAtlasImages();
        mAtlasResources.UnpackQuickplayAtlasImages();
        mAtlasResources.UnpackLoadingAtlasImages();
        mAtlasResources.UnpackDialogAtlasImages();
        mAtlasResources.UnpackLoc_enAtlasImages();
        mAtlasResources.UnpackZengardenAtlasImages();
        mAtlasResources.UnpackPileAtlasImages();
        mAtlasResources.UnpackMiniGamesAtlasImages();
        mAtlasResources.UnpackCachedAtlasImages();
        mAtlasResources.UnpackGoodiesAtlasImages();
    }

    /// <summary>
    /// Loads the saved profile; one that cannot be read gives way to a new profile.
    /// </summary>
    public void LoadPlayerInfo()
    {
        try
        {
            mPlayerInfo = PlayerInfo.LoadDetails();
        }
        catch (SyncGameException<PlayerInfo>)
        {
            mPlayerInfo = new PlayerInfo();
        }
    }

    /// <summary>
    /// One frame's update: the waiting textures are premultiplied, then the changes in the mouse
    /// and keys go to the widgets, then the widgets update.
    /// </summary>
    public void UpdateFrame(MouseState theMouseState, KeyboardState theKeyboardState)
    {
        while (mTexturesToBePremultiplied.TryDequeue(out Texture2D aTexture))
            mResourceManager.PremultiplyTexture(aTexture);

        int aX = (int)((theMouseState.X - mScreenScales.mTransX) / mScreenScales.mScaleFactor);
        int aY = (int)((theMouseState.Y - mScreenScales.mTransY) / mScreenScales.mScaleFactor);
        if (theMouseState.Position != mLastMouseState.Position)
            mWidgetManager.MouseMove(aX, aY);
        if (theMouseState.LeftButton != mLastMouseState.LeftButton)
        {
            if (theMouseState.LeftButton == ButtonState.Pressed)
                mWidgetManager.MouseDown(aX, aY, 1);
            else
                mWidgetManager.MouseUp(aX, aY, 1);
        }
        if (theMouseState.ScrollWheelValue != mLastMouseState.ScrollWheelValue)
            mWidgetManager.MouseWheel(theMouseState.ScrollWheelValue - mLastMouseState.ScrollWheelValue);
        if (theKeyboardState.IsKeyDown(Keys.Escape) && !mLastKeyboardState.IsKeyDown(Keys.Escape))
            BackButtonPress();
        mLastMouseState = theMouseState;
        mLastKeyboardState = theKeyboardState;

        mWidgetManager.UpdateFrame();
    }

    /// <summary>
    /// Loads a comic's thumbnail group and makes its images findable through
    /// AtlasResources.GetAtlasIdByStringId.
    /// </summary>
    public void DelayLoadComicThumbnailsResource(string theGroup)
    {
        if (!TodCommon.TodLoadResources(theGroup))
            return;
        foreach (string aId in mResourceManager.GetGroupImageIds(theGroup))
            AtlasResources.AddImage(aId, mResourceManager.GetImageThrow(aId));
    }

    /// <summary>
    /// Shows the dialog in the middle of the screen, on top, with the focus.
    /// </summary>
    public void AddDialog(LawnDialog theDialog)
    {
        theDialog.Resize((mScreenScales.mVirtualWidth - theDialog.mWidth) / 2, (mScreenScales.mVirtualHeight - theDialog.mHeight) / 2, theDialog.mWidth, theDialog.mHeight);
        mDialogs.Add(theDialog);
        mWidgetManager.AddWidget(theDialog);
        mWidgetManager.SetFocus(theDialog);
    }

    /// <summary>
    /// Closes the top dialog with this id; the focus goes to the dialog under it.
    /// </summary>
    public void KillDialog(int theId)
    {
        LawnDialog aDialog = mDialogs.FindLast(d => d.mId == theId);
        if (aDialog == null)
            return;
        mDialogs.Remove(aDialog);
        mWidgetManager.RemoveWidget(aDialog);
        SafeDeleteWidget(aDialog);
        mWidgetManager.SetFocus(mDialogs.Count > 0 ? mDialogs[^1] : null);
    }

    /// <summary>
    /// The back button (Escape) is offered to the top dialog, which is closed if it does not take
    /// it.
    /// </summary>
    public void BackButtonPress()
    {
        if (mDialogs.Count > 0 && !mDialogs[^1].BackButtonPress())
            KillDialog(mDialogs[^1].mId);
    }

    /// <summary>
    /// Draws the widgets on the current render target, then disposes the widgets handed to
    /// SafeDeleteWidget.
    /// </summary>
    public void DrawFrame()
    {
        GraphicsDevice aDevice = mGame.GraphicsDevice;
        aDevice.Clear(Color.Black);
        Graphics.BeginFrame(aDevice, Matrix.CreateScale(mScreenScales.mScaleFactor) * Matrix.CreateTranslation(mScreenScales.mTransX, mScreenScales.mTransY, 0));
        Graphics g = new Graphics(0, 0, new TRect(0, 0, mScreenScales.mVirtualWidth, mScreenScales.mVirtualHeight));
        mWidgetManager.DrawScreen(g);
        g.EndFrame();
        ProcessSafeDeleteList();
    }
}
