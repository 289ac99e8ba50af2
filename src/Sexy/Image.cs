using Microsoft.Xna.Framework.Graphics;

namespace Sexy;

/// <summary>
/// A rectangle of a texture, at (mS, mT) and mWidth by mHeight, split into mNumRows by mNumCols
/// cels.
/// </summary>
public class Image
{
    public int mWidth;
    public int mHeight;
    public int mNumRows = 1;
    public int mNumCols = 1;
    public int mS;
    public int mT;

    public Texture2D Texture { get; }

    public Image(Texture2D theTexture, int theX, int theY, int theWidth, int theHeight)
    {
        Texture = theTexture;
        mS = theX;
        mT = theY;
        mWidth = theWidth;
        mHeight = theHeight;
    }

    /// <summary>
    /// A piece of the parent: the position is relative to the parent's own rectangle.
    /// </summary>
    public Image(Image theParent, int theX, int theY, int theWidth, int theHeight)
        : this(theParent.Texture, theParent.mS + theX, theParent.mT + theY, theWidth, theHeight)
    {
    }

    /// <summary>
    /// Cels are counted row by row; the rectangle is relative to this image.
    /// </summary>
    public TRect GetCelRect(int theCel)
    {
        int aCelWidth = mWidth / mNumCols;
        int aCelHeight = mHeight / mNumRows;
        return new TRect(theCel % mNumCols * aCelWidth, theCel / mNumCols * aCelHeight, aCelWidth, aCelHeight);
    }
}
