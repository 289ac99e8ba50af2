/*
 * Static fields giving global access to the Game, SexyAppBase and LawnApp.
 */
using Microsoft.Xna.Framework;

namespace Sexy;

public static class GlobalStaticVars
{
    public static Game g;
    public static SexyAppBase gSexyAppBase;
    public static Lawn.LawnApp gLawnApp;
}
