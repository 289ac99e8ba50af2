/*
 * Button that swaps its normal image between an untoggled and a toggled image; the hover and
 * pressed images are always the toggled one. The toggled state changes only when a caller calls
 * SetToggled.
 */
using Sexy;

namespace Lawn;

public class ToggleButton : NewLawnButton
{
    public bool mIsToggled = false;
    public Image mToggledImage;
    public Image mNoToggledImage;
    
    public ToggleButton(Image theComponentImage, int theId, ButtonListener theListener) : base(theComponentImage, theId, theListener)
    {
    }
    
    public static ToggleButton MakeNewButton(int theId, ButtonListener theListener, Image theImage, Image theToggledImage)
    {
        var newButton = new ToggleButton(null, theId, theListener);
        if (theImage != null)
        {
            // With a null image the button keeps its default size.
            newButton.mWidth = theImage.mWidth;
            newButton.mHeight = theImage.mHeight;
        }
        newButton.mButtonImage = theImage;
        newButton.mOverImage = theToggledImage;
        newButton.mDownImage = theToggledImage;
        newButton.mHasAlpha = true;
        newButton.mHasTransparencies = true;
        newButton.mToggledImage = theToggledImage;
        newButton.mNoToggledImage = theImage;
        newButton.mClip = false;
        // Every new button starts untoggled, showing theImage.
        newButton.SetToggled(false);
        
        return newButton;
    }

    /// <summary>
    /// Sets the flag and swaps mButtonImage to match, so the image always follows mIsToggled.
    /// </summary>
    public void SetToggled(bool toggled)
    {
        mIsToggled = toggled;
        mButtonImage = toggled ? mToggledImage : mNoToggledImage;
    }
}
