/*
 * Defines the abstract font that Graphics.DrawString draws through, and StashFont, which
 * implements it with FontStashSharp fonts. Height, width and drawing all read only mFonts[0]; any
 * further fonts passed in are stored but not used by this code.
 */
using System;
using FontStashSharp;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Sexy;

public abstract class Font
{
    public abstract int GetHeight();

    public abstract int StringWidth(string theString);

    public abstract void DrawString(SpriteBatch theSpriteBatch, string theString, Vector2 thePosition, Color theColor, float theScale);
}

/// <summary>
/// A font rasterised by FontStashSharp; mFonts[0] draws the text.
/// </summary>
public class StashFont : Font
{
    public SpriteFontBase[] mFonts;

    public StashFont(params SpriteFontBase[] theFonts)
    {
        mFonts = theFonts;
    }

    public override int GetHeight()
    {
        return mFonts[0].LineHeight;
    }

    public override int StringWidth(string theString)
    {
        // Rounds the measured width up, so a string 10.2 pixels wide reports 11.
        return (int)Math.Ceiling(mFonts[0].MeasureString(theString).X);
    }

    public override void DrawString(SpriteBatch theSpriteBatch, string theString, Vector2 thePosition, Color theColor, float theScale)
    {
        mFonts[0].DrawText(theSpriteBatch, theString, thePosition, theColor, scale: new Vector2(theScale));
    }
}
