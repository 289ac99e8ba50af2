/*
 * Builds a fixed-width dialog whose height is measured from its contents. The constructor
 * translates the texts, derives every inset from one scaled unit, and adds the optional footer
 * button. It then calls WriteWordWrapped with no Graphics to measure the lines, and calls Resize.
 * Draw repeats the same layout with a Graphics, so the line breaks match the measured height. A
 * footer click reaches ButtonDepress, which asks LawnApp to close the dialog by its mId.
 */
using Sexy;

namespace Lawn;

/// <summary>
/// A dialog box drawn from the IMAGE_DIALOG_ pieces, with a header, word-wrapped lines and, in
/// button mode BUTTONS_FOOTER, one footer button that closes it.
/// </summary>
public class LawnDialog : Widget, ButtonListener
{
    public const int BUTTONS_FOOTER = 3;
    public const int ID_FOOTER = 1000;

    public LawnApp mApp;
    public int mId;
    public string mDialogHeader;
    public string mDialogLines;
    public Insets mContentInsets;
    public Insets mBackgroundInsets;
    public Font mHeaderFont;
    public Font mLinesFont;
    public int mSpaceAfterHeader;
    /// <summary>
    /// The header's colour, then the lines'.
    /// </summary>
    public SexyColor[] mColors = { new SexyColor(224, 187, 98), new SexyColor(224, 187, 98) };
    public NewLawnButton mFooterButton;

    public LawnDialog(LawnApp theApp, Image theButtonComponentImage, int theId, bool theIsModal, string theDialogHeader, string theDialogLines, string theDialogFooter, int theButtonMode)
    {
        mApp = theApp;
        mId = theId;
        mDialogHeader = TodCommon.TodStringTranslate(theDialogHeader);
        mDialogLines = TodCommon.TodStringTranslate(theDialogLines);
        mHeaderFont = Resources.FONT_BRIANNETOD16;
        mLinesFont = Resources.FONT_BRIANNETOD12;
        // One scaled unit sets every gap, so the whole dialog scales with the layout.
        int aInset = (int)Constants.InvertAndScale(10);
        mBackgroundInsets = new Insets(aInset, aInset, aInset, aInset);
        // The content sits inside the background inset. Its left, top and right insets are two
        // units and its bottom is one, so text starts three units from the window's edge.
        mContentInsets = new Insets(2 * aInset, 2 * aInset, 2 * aInset, aInset);
        mSpaceAfterHeader = aInset;
        if (theButtonMode == BUTTONS_FOOTER)
        {
            // A null component image makes NewLawnButton draw the dialog button pieces.
            mFooterButton = new NewLawnButton(theButtonComponentImage, ID_FOOTER, this);
            mFooterButton.mLabel = TodCommon.TodStringTranslate(theDialogFooter);
            mFooterButton.SetFont(mHeaderFont);
            mFooterButton.mWidth = (int)Constants.InvertAndScale(100);
            // The height matches the middle button piece, which NewLawnButton draws at its own
            // height.
            mFooterButton.mHeight = AtlasResources.IMAGE_BUTTON_MIDDLE.mHeight;
            AddWidget(mFooterButton);
        }
        int aWidth = (int)Constants.InvertAndScale(300);
        // Sums the vertical parts from top to bottom. The lines are measured at the width Draw
        // will use. With a unit of 10, a header of 20, two 15-pixel lines and a 30-pixel button:
        // 10+20+20+10+30+(30+10)+10+10 = 150.
        int aHeight = mBackgroundInsets.mTop + mContentInsets.mTop + mHeaderFont.GetHeight() + mSpaceAfterHeader
            + WriteWordWrapped(null, new TRect(0, 0, aWidth - mContentInsets.mLeft - mContentInsets.mRight - mBackgroundInsets.mLeft - mBackgroundInsets.mRight, 0), mDialogLines, 0, (int)DrawStringJustification.Center)
            + (mFooterButton != null ? mFooterButton.mHeight + mContentInsets.mBottom : 0) + mContentInsets.mBottom + mBackgroundInsets.mBottom;
        // Position 0,0 is provisional, since AddDialog recentres the dialog. This call also places
        // the footer button.
        Resize(0, 0, aWidth, aHeight);
    }

    /// <summary>
    /// Keeps the footer button centred at the bottom.
    /// </summary>
    public override void Resize(int theX, int theY, int theWidth, int theHeight)
    {
        base.Resize(theX, theY, theWidth, theHeight);
        // The button sits above the bottom insets. For a height of 150 and a button of 30, y is
        // 150-10-10-30 = 100, leaving the extra mContentInsets.mBottom gap that the constructor
        // counted below the lines.
        if (mFooterButton != null)
            mFooterButton.Resize((theWidth - mFooterButton.mWidth) / 2, theHeight - mBackgroundInsets.mBottom - mContentInsets.mBottom - mFooterButton.mHeight, mFooterButton.mWidth, mFooterButton.mHeight);
    }

    public override void Draw(Graphics g)
    {
        DrawBox(g, new TRect(mBackgroundInsets.mLeft, mBackgroundInsets.mTop, mWidth - mBackgroundInsets.mLeft - mBackgroundInsets.mRight, mHeight - mBackgroundInsets.mTop - mBackgroundInsets.mBottom));
        // The lines below are placed from aHeaderY, so DIALOG_HEADER_OFFSET moves them too.
        int aHeaderY = mBackgroundInsets.mTop + mContentInsets.mTop + Constants.DIALOG_HEADER_OFFSET;
        Image aHeaderImage = AtlasResources.IMAGE_DIALOG_HEADER;
        // Centres the header image on the header text line in both directions. A taller image gets
        // a negative vertical offset.
        g.DrawImage(aHeaderImage, (mWidth - aHeaderImage.mWidth) / 2, aHeaderY + (mHeaderFont.GetHeight() - aHeaderImage.mHeight) / 2);
        TodCommon.TodDrawString(g, mDialogHeader, mWidth / 2, aHeaderY, mHeaderFont, mColors[0], DrawStringJustification.Center);
        int aLeft = mBackgroundInsets.mLeft + mContentInsets.mLeft;
        // Uses the same width as the constructor's measuring call, so the lines break in the same
        // places.
        WriteWordWrapped(g, new TRect(aLeft, aHeaderY + mHeaderFont.GetHeight() + mSpaceAfterHeader, mWidth - aLeft - mContentInsets.mRight - mBackgroundInsets.mRight, 0), mDialogLines, 0, (int)DrawStringJustification.Center);
    }

    /// <summary>
    /// The corners keep their size; the edges and the centre stretch.
    /// </summary>
    private static void DrawBox(Graphics g, TRect theRect)
    {
        // Row-major order: piece i is column i % 3 and row i / 3.
        Image[] aPieces =
        {
            AtlasResources.IMAGE_DIALOG_TOPLEFT, AtlasResources.IMAGE_DIALOG_TOPMIDDLE, AtlasResources.IMAGE_DIALOG_TOPRIGHT,
            AtlasResources.IMAGE_DIALOG_CENTERLEFT, AtlasResources.IMAGE_DIALOG_CENTERMIDDLE, AtlasResources.IMAGE_DIALOG_CENTERRIGHT,
            AtlasResources.IMAGE_DIALOG_BOTTOMLEFT, AtlasResources.IMAGE_DIALOG_BOTTOMMIDDLE, AtlasResources.IMAGE_DIALOG_BOTTOMRIGHT
        };
        // The column widths come from the top corners and the row heights from the left corners.
        int aLeftWidth = aPieces[0].mWidth;
        int aRightWidth = aPieces[2].mWidth;
        int aTopHeight = aPieces[0].mHeight;
        int aBottomHeight = aPieces[6].mHeight;
        int[] aX = { theRect.mX, theRect.mX + aLeftWidth, theRect.mX + theRect.mWidth - aRightWidth };
        int[] aY = { theRect.mY, theRect.mY + aTopHeight, theRect.mY + theRect.mHeight - aBottomHeight };
        // The middle column takes what the corners leave: a 280-wide rectangle with 20-pixel
        // corners gives 240.
        int[] aWidth = { aLeftWidth, theRect.mWidth - aLeftWidth - aRightWidth, aRightWidth };
        int[] aHeight = { aTopHeight, theRect.mHeight - aTopHeight - aBottomHeight, aBottomHeight };
        for (int i = 0; i < 9; i++)
        {
            Image aPiece = aPieces[i];
            // Each whole piece is scaled into its cell, so only the middle row and column stretch.
            g.DrawImage(aPiece, new TRect(aX[i % 3], aY[i / 3], aWidth[i % 3], aHeight[i / 3]), new TRect(0, 0, aPiece.mWidth, aPiece.mHeight));
        }
    }

    /// <summary>
    /// Breaks theLine into lines no wider than theRect and draws them from its top, unless g is
    /// null; returns their height.
    /// </summary>
    public virtual int WriteWordWrapped(Graphics g, TRect theRect, string theLine, int theLineSpacing, int theJustification)
    {
        // A dialog with no lines gets no height for them.
        if (string.IsNullOrEmpty(theLine))
            return 0;
        int aHeight = 0;
        // Each '\n' starts a new line. An empty paragraph still runs the loop once and adds one
        // empty line's height.
        foreach (string aParagraph in theLine.Split('\n'))
        {
            string aRest = aParagraph;
            do
            {
                int aLength = aRest.Length;
                // Shrinks the line one character at a time from the full rest until it fits, so
                // lines break mid-word. It stops at one character, so a character wider than the
                // rect still advances and the loop ends.
                while (aLength > 1 && mLinesFont.StringWidth(aRest[..aLength]) > theRect.mWidth)
                    aLength--;
                if (g != null)
                {
                    // Picks the anchor x for the justification; TodDrawString then shifts the text
                    // by its width.
                    int aX = theJustification == (int)DrawStringJustification.Left ? theRect.mX
                        : theJustification == (int)DrawStringJustification.Right ? theRect.mX + theRect.mWidth : theRect.mX + theRect.mWidth / 2;
                    TodCommon.TodDrawString(g, aRest[..aLength], aX, theRect.mY + aHeight, mLinesFont, mColors[1], (DrawStringJustification)theJustification);
                }
                // Line spacing is added after every line, including the last.
                aHeight += mLinesFont.GetHeight() + theLineSpacing;
                aRest = aRest[aLength..];
            } while (aRest.Length > 0);
        }
        return aHeight;
    }

    public void ButtonDepress(int theId)
    {
        // Only the footer id closes the dialog; KillDialog closes the top dialog with this mId.
        if (theId == ID_FOOTER)
            mApp.KillDialog(mId);
    }

    /// <summary>
    /// True when the dialog takes the back button itself; otherwise it is closed.
    /// </summary>
    public virtual bool BackButtonPress()
    {
        // Returning false lets LawnApp.BackButtonPress close the dialog; an override returns true
        // to keep it open.
        return false;
    }
}
