using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using Lawn;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Sexy;
using Xunit;

namespace Lawn.Tests;

/// <summary>
/// Starts the program once, as Main does, on a thread of its own, and runs each test's steps on
/// that thread between frames. The game waits for the tests: it advances only when Step asks.
/// </summary>
public sealed class LawnFixture : IDisposable
{
    private sealed class SteppedGame : LawnGame
    {
        public readonly BlockingCollection<Action> mWork = new BlockingCollection<Action>();
        public volatile bool mExiting;

        public SteppedGame()
        {
            // One update and one draw a tick, whatever the time.
            IsFixedTimeStep = false;
        }

        protected override void Update(GameTime gameTime)
        {
            // A null item lets one frame run; once exiting, frames run freely.
            for (Action aAction = mExiting ? null : mWork.Take(); aAction != null; aAction = mExiting ? null : mWork.Take())
                aAction();
            base.Update(gameTime);
        }
    }

    private readonly SteppedGame mGame;
    private readonly Thread mThread;

    public static readonly string ProfileFolder = Path.Combine(Path.GetTempPath(), "lawn-tests-" + Environment.ProcessId);

    public LawnFixture()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", ProfileFolder);
        Directory.SetCurrentDirectory(AppContext.BaseDirectory);
        ManualResetEventSlim aStarted = new ManualResetEventSlim();
        Exception aError = null;
        SteppedGame aGame = null;
        mThread = new Thread(() =>
        {
            try
            {
                aGame = new SteppedGame();
                aGame.mWork.Add(aStarted.Set);
                aGame.Run();
                aGame.Dispose();
            }
            catch (Exception e)
            {
                aError = e;
                aStarted.Set();
            }
        });
        mThread.Start();
        aStarted.Wait();
        if (aError != null)
            throw aError;
        mGame = aGame;
        // The first frame takes the system mouse's place; after it, the mouse is the tests'.
        Step();
        // Each test starts on an empty screen.
        StartDialogs = Run(() => App.mDialogs.ToArray());
        Run(() =>
        {
            foreach (LawnDialog aDialog in StartDialogs)
                App.KillDialog(aDialog.mId);
        });
        Step();
    }

    /// <summary>
    /// The dialogs that the start showed.
    /// </summary>
    public readonly LawnDialog[] StartDialogs;

    public LawnApp App => mGame.mApp;

    public GraphicsDevice Device => mGame.GraphicsDevice;

    /// <summary>
    /// Runs theFunc on the game's thread before the next frame and returns its result.
    /// </summary>
    public T Run<T>(Func<T> theFunc)
    {
        T aResult = default;
        Exception aError = null;
        using ManualResetEventSlim aDone = new ManualResetEventSlim();
        mGame.mWork.Add(() =>
        {
            try
            {
                aResult = theFunc();
            }
            catch (Exception e)
            {
                aError = e;
            }
            aDone.Set();
        });
        aDone.Wait();
        if (aError != null)
            throw new InvalidOperationException("The step failed on the game's thread", aError);
        return aResult;
    }

    public void Run(Action theAction)
    {
        Run<object>(() =>
        {
            theAction();
            return null;
        });
    }

    /// <summary>
    /// Lets theFrames frames run: each an update and a draw.
    /// </summary>
    public void Step(int theFrames = 1)
    {
        for (int i = 0; i < theFrames; i++)
            mGame.mWork.Add(null);
        Run(() => { });
    }

    /// <summary>
    /// An image of one colour. Call on the game's thread.
    /// </summary>
    public Image SolidImage(int theWidth, int theHeight, Color theColor)
    {
        Texture2D aTexture = new Texture2D(Device, theWidth, theHeight);
        Color[] aPixels = new Color[theWidth * theHeight];
        System.Array.Fill(aPixels, theColor);
        aTexture.SetData(aPixels);
        return new Image(aTexture, 0, 0, theWidth, theHeight);
    }

    /// <summary>
    /// A press and release at one place, through the WidgetManager. Call on the game's thread.
    /// </summary>
    public void Click(int theX, int theY)
    {
        App.mWidgetManager.MouseDown(theX, theY, 1);
        App.mWidgetManager.MouseUp(theX, theY, 1);
    }

    /// <summary>
    /// Draws one frame of the running program into a render target and returns its pixels, row by
    /// row. Call on the game's thread.
    /// </summary>
    public Color[] DrawFrame()
    {
        PresentationParameters aParameters = Device.PresentationParameters;
        using RenderTarget2D aTarget = new RenderTarget2D(Device, aParameters.BackBufferWidth, aParameters.BackBufferHeight);
        Device.SetRenderTarget(aTarget);
        App.DrawFrame();
        Device.SetRenderTarget(null);
        Color[] aPixels = new Color[aTarget.Width * aTarget.Height];
        aTarget.GetData(aPixels);
        return aPixels;
    }

    public Color PixelAt(Color[] thePixels, int theX, int theY)
    {
        return thePixels[theY * Device.PresentationParameters.BackBufferWidth + theX];
    }

    public void Dispose()
    {
        mGame.mWork.Add(() =>
        {
            mGame.mExiting = true;
            mGame.Exit();
        });
        mThread.Join();
        if (Directory.Exists(ProfileFolder))
            Directory.Delete(ProfileFolder, true);
    }
}

[CollectionDefinition("Lawn")]
public class LawnCollection : ICollectionFixture<LawnFixture>
{
}
