/*
 * Scales a page to the widget height and centers it horizontally; theX, theY and mTransY are not
 * used.
 */
namespace Lawn;

public partial class ComicReaderWidget
{
    public record struct ImageTransform(float mTransX = 0, float mTransY = 0, float mScale = 1)
    {
        public void UpdateTransform(int theX, int theY, int theWidth, int theHeight, int imageWidth, int imageHeight)
        {
            mScale = theHeight/(float)imageHeight;
            mTransX = (theWidth - imageWidth * mScale) / 2f;
        }
    }
}
