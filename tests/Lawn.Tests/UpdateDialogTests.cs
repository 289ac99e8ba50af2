/*
 * Tests drive UpdateDialog through the shared LawnFixture by building dialogs on the app,
 * clicking, sending keys, then checking the app's dialog list, widgets and focus. Work on the app
 * runs inside mFixture.Run, and Step is called between the input and the checks that depend on it.
 */
using System.Linq;
using FontStashSharp.RichText;
using Microsoft.Xna.Framework.Input;
using Sexy;
using Xunit;

namespace Lawn.Tests;

[Collection("Lawn")]
public class UpdateDialogTests
{
    private const string ShortText = "植物娘大战僵尸 /i[IMAGE_ALMANAC_CLOSEBUTTON]";
    private const string LongText = "卡组会随存档一同保存，植物们也有了自己的配音。卡组会随存档一同保存，植物们也有了自己的配音。卡组会随存档一同保存，植物们也有了自己的配音。";

    private readonly LawnFixture mFixture;

    public UpdateDialogTests(LawnFixture theFixture)
    {
        mFixture = theFixture;
    }

    private UpdateDialog ShowDialog(string theText)
    {
        UpdateDialog aDialog = new UpdateDialog(mFixture.App, theText, Resources.FONT_BRIANNETOD12);
        mFixture.App.AddDialog(aDialog);
        return aDialog;
    }

    [Fact]
    public void TheHeightGrowsByTheTextsMeasuredHeight()
    {
        mFixture.Run(() =>
        {
            UpdateDialog aShort = new UpdateDialog(mFixture.App, ShortText, Resources.FONT_BRIANNETOD12);
            UpdateDialog aLong = new UpdateDialog(mFixture.App, ShortText + LongText, Resources.FONT_BRIANNETOD12);
            // Text width is the dialog width minus the content and background insets on both
            // sides, matching the area the text wraps to.
            int aWidth = aShort.mWidth - aShort.mContentInsets.mLeft - aShort.mContentInsets.mRight - aShort.mBackgroundInsets.mLeft - aShort.mBackgroundInsets.mRight;
            // Size.Y is the wrapped height of the text in the font's first face.
            int Measure(string theText) => new RichTextLayout { VerticalSpacing = 4, Width = aWidth, Font = ((StashFont)Resources.FONT_BRIANNETOD12).mFonts[0], Text = theText }.Size.Y;

            // Ensures the long text adds more than one line, so the next check compares a real
            // growth and not a zero difference.
            Assert.True(Measure(ShortText + LongText) > Measure(ShortText) + Resources.FONT_BRIANNETOD12.GetHeight());
            // The dialog grows by exactly the measured text growth, so everything except the text
            // keeps a fixed height.
            Assert.Equal(Measure(ShortText + LongText) - Measure(ShortText), aLong.mHeight - aShort.mHeight);
        });
    }

    [Fact]
    public void TheStartShowsTheNoticeAndOkClosesIt()
    {
        // Startup leaves exactly one dialog, and it is an UpdateDialog.
        Assert.IsType<UpdateDialog>(Assert.Single(mFixture.StartDialogs));
        UpdateDialog aDialog = mFixture.Run(() => ShowDialog(ShortText));
        mFixture.Step();
        mFixture.Run(() =>
        {
            Assert.Same(aDialog, mFixture.App.mWidgetManager.mFocusWidget);
            CGPoint aButton = aDialog.mFooterButton.GetAbsPos();
            // Clicks the centre of the footer button, using its absolute position.
            mFixture.Click((int)aButton.X + aDialog.mFooterButton.mWidth / 2, (int)aButton.Y + aDialog.mFooterButton.mHeight / 2);
        });
        mFixture.Step();
        mFixture.Run(() =>
        {
            Assert.DoesNotContain(aDialog, mFixture.App.mDialogs);
            Assert.DoesNotContain(aDialog, mFixture.App.mWidgetManager.mWidgets);
            Assert.NotSame(aDialog, mFixture.App.mWidgetManager.mFocusWidget);
        });
    }

    [Fact]
    public void EscapeClosesTheTopDialog()
    {
        UpdateDialog aBelow = mFixture.Run(() => ShowDialog(ShortText));
        UpdateDialog aTop = mFixture.Run(() => ShowDialog(ShortText));
        // Escape goes through a normal frame update together with the current mouse state.
        mFixture.Run(() => mFixture.App.UpdateFrame(Mouse.GetState(), new KeyboardState(Keys.Escape)));
        mFixture.Step();
        mFixture.Run(() =>
        {
            Assert.DoesNotContain(aTop, mFixture.App.mDialogs);
            // Closing the top dialog hands the last slot and focus to the one below.
            Assert.Same(aBelow, mFixture.App.mDialogs.Last());
            Assert.Same(aBelow, mFixture.App.mWidgetManager.mFocusWidget);
            // Removes the remaining dialog so other tests sharing the "Lawn" fixture don't start
            // with it open.
            mFixture.App.KillDialog(aBelow.mId);
        });
    }
}
