/*
 * A dialog that shows a rich-text announcement under a fixed header, with an OK button, sized to
 * fit its text. The static constructor makes image references in rich text resolve through the
 * atlas resources by string id. The constructor lays out the text at a width of 700 minus the
 * insets, then sets the dialog's height from the header, the text and the button area. Draw
 * renders the base dialog and then the text below the header.
 */
using FontStashSharp.RichText;
using Microsoft.Xna.Framework;
using Sexy;

namespace Lawn
{
    public class UpdateDialog : LawnDialog
    {
        static UpdateDialog()
        {
            // This sets a static default, so it applies to every rich-text layout, not only this
            // dialog's.
            RichTextDefaults.ImageResolver = p =>
            {
                var image = AtlasResources.GetImageInAtlasById(AtlasResources.GetAtlasIdByStringId(p));
                return new TextureFragment(image.Texture,new Rectangle(image.mS,image.mT,image.mWidth,image.mHeight));
            };
        }
        private readonly RichTextLayout _richTextLayout = new RichTextLayout
        {
            VerticalSpacing = 4
        };
        public UpdateDialog(LawnApp theApp,string richTextContent,Font font)
            : base(theApp, null, 64, false, "植物娘大战僵尸 更新公告", string.Empty, "[BUTTON_OK]", BUTTONS_FOOTER)
        {
            // The as cast gives null for any other font type, so this line needs a StashFont.
            _richTextLayout.Font = (font as StashFont).mFonts[0]; 
            _richTextLayout.Text = richTextContent;
            int width = 700;
            int textWidth = width - mContentInsets.mLeft - mContentInsets.mRight - mBackgroundInsets.mLeft - mBackgroundInsets.mRight;
            _richTextLayout.Width = textWidth;
            int headerHeight = mHeaderFont.GetHeight() + mSpaceAfterHeader;
            int buttonAreaHeight = (int)Constants.InvertAndScale(80f);
            // The size is measured after Font, Text and Width are set, because the wrapped height
            // depends on all three.
            int textHeight = _richTextLayout.Size.Y;
            int dialogHeight = headerHeight + textHeight + buttonAreaHeight + mContentInsets.mTop + mContentInsets.mBottom;

            Resize(mX, mY, width, dialogHeight);
        }

        public override void Draw(Graphics g)
        {
            base.Draw(g);
            g.SetFont(mLinesFont);
            g.SetColor(mColors[1]);
            int x = mBackgroundInsets.mLeft + mContentInsets.mLeft + (int)Constants.InvertAndScale(2f);
            int y = mContentInsets.mTop + mBackgroundInsets.mTop + (int)Constants.InvertAndScale(4f) + Constants.DIALOG_HEADER_OFFSET + mHeaderFont.GetHeight() + mSpaceAfterHeader;
            // The layout draws in screen coordinates, so the widget's absolute position is added.
            // It is drawn straight into the shared sprite batch, untinted.
            _richTextLayout.Draw(Graphics.spriteBatch, new Vector2(x + GetAbsPos().X, y + GetAbsPos().Y), Microsoft.Xna.Framework.Color.White);
        }

        /// <summary>
        /// Returns the measured rich-text height in place of wrapping and drawing theLine.
        /// </summary>
        public override int WriteWordWrapped(Graphics g, TRect theRect, string theLine, int theLineSpacing, int theJustification)
        {
            return _richTextLayout.Size.Y;
        }
    }
}
