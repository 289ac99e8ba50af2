using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Sexy;

namespace Lawn;

public enum TodCurves
{
    EaseIn,
    EaseOut,
    EaseInOut
}

public static class TodCommon
{
    private static Dictionary<string, string> sStrings;

    /// <summary>
    /// Draws with the top of the text at theY; theX is its left edge, middle or right edge as the
    /// justification says.
    /// </summary>
    public static void TodDrawString(Graphics g, string theText, int theX, int theY, Font theFont, SexyColor theColor, DrawStringJustification theJustification, float theScale = 1f)
    {
        int aWidth = (int)(theFont.StringWidth(theText) * theScale);
        if (theJustification == DrawStringJustification.Right)
            theX -= aWidth;
        else if (theJustification == DrawStringJustification.Center)
            theX -= aWidth / 2;
        g.SetFont(theFont);
        g.SetColor(theColor);
        g.DrawString(theText, theX, theY, theScale);
    }

    /// <summary>
    /// A bracketed key such as [BUTTON_OK] becomes its text in Content/texts/strings.json; other
    /// texts stay as they are.
    /// </summary>
    public static string TodStringTranslate(string theText)
    {
        sStrings ??= JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText("Content/texts/strings.json"));
        if (theText.Length > 2 && theText[0] == '[' && theText[^1] == ']' && sStrings.TryGetValue(theText[1..^1], out string aString))
            return aString;
        return theText;
    }

    private static float TodCurveEvaluate(float theFraction, TodCurves theCurve)
    {
        switch (theCurve)
        {
            case TodCurves.EaseIn:
                return theFraction * theFraction;
            case TodCurves.EaseOut:
                return 1f - (1f - theFraction) * (1f - theFraction);
            default:
                return theFraction * theFraction * (3f - 2f * theFraction);
        }
    }

    /// <summary>
    /// Moves from thePositionStart to thePositionEnd while theTimeAge goes from theTimeStart to
    /// theTimeEnd (which may be the smaller); before the span it holds the start value, after it
    /// the end value.
    /// </summary>
    public static float TodAnimateCurveFloatTime(float theTimeStart, float theTimeEnd, float theTimeAge, float thePositionStart, float thePositionEnd, TodCurves theCurve)
    {
        float aFraction = Math.Clamp((theTimeAge - theTimeStart) / (theTimeEnd - theTimeStart), 0f, 1f);
        return thePositionStart + (thePositionEnd - thePositionStart) * TodCurveEvaluate(aFraction, theCurve);
    }

    public static float TodAnimateCurveFloat(int theTimeStart, int theTimeEnd, int theTimeAge, float thePositionStart, float thePositionEnd, TodCurves theCurve)
    {
        return TodAnimateCurveFloatTime(theTimeStart, theTimeEnd, theTimeAge, thePositionStart, thePositionEnd, theCurve);
    }

    public static int TodAnimateCurve(int theTimeStart, int theTimeEnd, int theTimeAge, int thePositionStart, int thePositionEnd, TodCurves theCurve)
    {
        return (int)Math.Round(TodAnimateCurveFloatTime(theTimeStart, theTimeEnd, theTimeAge, thePositionStart, thePositionEnd, theCurve));
    }

    /// <summary>
    /// Loads the resource group; false when there is none.
    /// </summary>
    public static bool TodLoadResources(string theGroup)
    {
        return GlobalStaticVars.gSexyAppBase.mResourceManager.LoadResources(theGroup);
    }
}
