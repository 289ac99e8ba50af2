using System.Collections.Concurrent;
using FontStashSharp;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Sexy;

namespace Lawn;

public class LawnApp : SexyAppBase
{
    public ContentManager mContentManager;
    /// <summary>
    /// Textures loaded off the main thread; the next frame premultiplies them.
    /// </summary>
    public ConcurrentQueue<Texture2D> mTexturesToBePremultiplied = new ConcurrentQueue<Texture2D>();
    public AtlasResources mAtlasResources;
    private readonly Game mGame;
    private FontSystem mFontSystem;
    private string mLayoutGroup;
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
        mWidgetManager = new WidgetManager(0, 0);
    }

    public void Init()
    {
        LoadLayout(mGame.GraphicsDevice.PresentationParameters.BackBufferWidth < 800);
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

        if (mLayoutGroup != null)
            mResourceManager.UnloadBackground(mLayoutGroup);
        mLayoutGroup = Constants.ImageSubPath.Trim('/');
        mResourceManager.LoadResources(mLayoutGroup);
        // Each image of the group is a Resources sheet, or an AtlasResources image that no Unpack
        // method cuts.
        foreach (string aId in mResourceManager.GetGroupImageIds(mLayoutGroup))
            (typeof(Resources).GetField(aId) ?? typeof(AtlasResources).GetField(aId)).SetValue(null, mResourceManager.GetImageThrow(aId));

        if (mFontSystem == null)
        {
            mFontSystem = new FontSystem();
            mFontSystem.AddFont(System.IO.File.ReadAllBytes("Content/fonts/DroidSansFallbackFull.ttf"));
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
        mLastMouseState = theMouseState;
        mLastKeyboardState = theKeyboardState;

        mWidgetManager.UpdateFrame();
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
