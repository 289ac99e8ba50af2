using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Sexy;

namespace Lawn;

/// <summary>
/// The program: it opens the window, starts LawnApp and runs its frames.
/// </summary>
public class LawnGame : Game
{
    public readonly GraphicsDeviceManager mGraphics;
    public LawnApp mApp;

    public LawnGame()
    {
        GlobalStaticVars.g = this;
        mGraphics = new GraphicsDeviceManager(this);
        Content.RootDirectory = "Content";
        IsMouseVisible = true;
        // The 480x800 layout is shown in an 800x480 window; a smaller display gets the 320x480
        // layout in a 480x320 window.
        DisplayMode aDisplayMode = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode;
        bool aSmallLayout = aDisplayMode.Width < 800 || aDisplayMode.Height < 480;
        mGraphics.PreferredBackBufferWidth = aSmallLayout ? 480 : 800;
        mGraphics.PreferredBackBufferHeight = aSmallLayout ? 320 : 480;
    }

    protected override void LoadContent()
    {
        mApp = new LawnApp(this);
        mApp.Init();
    }

    protected override void Update(GameTime gameTime)
    {
        mApp.UpdateFrame(Mouse.GetState(), Keyboard.GetState());
        base.Update(gameTime);
    }

    protected override void Draw(GameTime gameTime)
    {
        mApp.DrawFrame();
        base.Draw(gameTime);
    }

    protected override void OnExiting(object sender, ExitingEventArgs args)
    {
        mApp.mPlayerInfo.SaveDetails();
        base.OnExiting(sender, args);
    }

    public static void Main()
    {
        // The code reads Content/... through File and Path, relative to the working directory.
        Directory.SetCurrentDirectory(AppContext.BaseDirectory);
        using LawnGame aGame = new LawnGame();
        aGame.Run();
    }
}
