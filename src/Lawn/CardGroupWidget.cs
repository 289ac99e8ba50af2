/*
 * Shows up to four columns of seed packets, read from the player's card groups, and lets a click
 * pick one column. MouseUp and DrawGroup both use GetCardGroupPosition for a column's x, so the
 * spot that is hit-tested is the spot that is drawn. Each column spreads its packets evenly down
 * the widget's height, and a group with no cards shows six silhouettes. mSelectedGroupId is 0 when
 * nothing is selected. GetCardGroup maps ids 1 to 4 to the player's groups and returns null for
 * any other id.
 */
using System;
using System.Linq;
using Sexy;

namespace Lawn
{

    public class CardGroupWidget : Widget
    {
        public LawnApp mApp;
        public SeedChooserScreen mListener;
        public int mCols;
        /// <summary>
        /// 0 means no column is selected; 1 to mCols name a column.
        /// </summary>
        public int mSelectedGroupId;


        public CardGroupWidget(LawnApp theApp, SeedChooserScreen theListener)
        {
            mApp = theApp;
            mListener = theListener;
            // This width fits four small packets with three gaps between them, the widest layout
            // GetCardGroupPosition produces.
            mWidth = 4 * Constants.SMALL_SEEDPACKET_WIDTH + 3 * Constants.SEED_PACKET_HORIZ_GAP;
            mHeight = 340;
            mCols = 4;
            mSelectedGroupId = 0;
            mClip = false;
        }

        public override void MouseUp(int x, int y, int theClickCount)
        {
            // Column ids start at 1. Only x is tested, so a click at any height within a column's
            // strip hits it. Clicking the column that is already selected clears the selection
            // back to 0.
            for (int i = 1; i <= mCols; i++)
            {
                int cardGroupX;
                GetCardGroupPosition(i, out cardGroupX);
                if (x >= cardGroupX)
                {
                    if (x < cardGroupX + Constants.SMALL_SEEDPACKET_WIDTH)
                    {
                        if (mSelectedGroupId == i)
                        {
                            mSelectedGroupId = 0;
                            break;
                        }
                        mSelectedGroupId = i;
                        break;
                    }
                }
            }
        }

        public override void Draw(Graphics g)
        {
            DrawGroups(g);
        }

        public void DrawGroups(Graphics g)
        {
            for (int i = 1; i <= mCols; i++)
            {
                DrawGroup(g, i, mSelectedGroupId == i);
            }
        }

        public void DrawGroup(Graphics g, int theGroupId, bool theDrawBack)
        {
            int cardGroupX;
            GetCardGroupPosition(theGroupId, out cardGroupX);
            CardGroup cardGroup = GetCardGroup(theGroupId);
            // The loop below draws slots 0 to cardCount-1, so filled slots are expected to come
            // first in the array.
            int cardCount = cardGroup.mCardInfo.Count(item => item.mSeedType != SeedType.None);
            if (cardCount == 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    int cardPositionInGroup = GetCardPositionInGroup(i, 6);
                    g.DrawImage(AtlasResources.IMAGE_SEEDPACKETSILHOUETTE, cardGroupX, cardPositionInGroup);
                }
            }
            else
            {
                for (int j = 0; j < cardCount; j++)
                {
                    // Deconstruct turns the stored imitater flag back into Imitater plus the
                    // copied seed type, which is the pair DrawSmallSeedPacket takes.
                    var (seedType, imitaterType) = cardGroup.mCardInfo[j];
                    // The first packet is drawn at y 0 and the last at the bottom, with the rest
                    // spaced evenly between them.
                    int cardPositionInGroup = GetCardPositionInGroup(j, cardCount);
                    SeedPacket.DrawSmallSeedPacket(g, cardGroupX, cardPositionInGroup, seedType, imitaterType, 0f, 255, false, false, true, false);
                }
            }

            if (theDrawBack)
            {
                const int drawBackSpace = 5;
                // The highlight box reaches 5 pixels past the column on every side, so it sits
                // partly outside the widget's bounds.
                g.DrawImageBox(new TRect(cardGroupX - drawBackSpace, -drawBackSpace, Constants.SMALL_SEEDPACKET_WIDTH + drawBackSpace * 2, mHeight + drawBackSpace * 2), AtlasResources.IMAGE_SELECTED_PACKET);
            }
        }

        public CardGroup GetCardGroup()
        {
            return GetCardGroup(mSelectedGroupId);
        }

        public CardGroup GetCardGroup(int theGroup)
        {
            // Ids 1 to 4 index the player's card-group array directly. 0 (no selection) and any
            // other id return null, and callers must handle that.
            if (theGroup > 0 && theGroup < 5)
            {
                return mApp.mPlayerInfo.mCardGroup[theGroup];
            }
            return null;
        }

        /// <summary>
        /// With four columns, group k starts at (k-1)*(gap+width). Fewer columns are centred in the
        /// same four-column width: one column sits at 1.5 pitches, two at 0.75 and 2.25, three at
        /// 0.5, 1.5 and 2.5. Any other column count or group id returns 0.
        /// </summary>
        public void GetCardGroupPosition(int theGroup, out int theX)
        {
            if (mCols == 1)
            {
                if (theGroup == 1)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) * 3 / 2;
                    return;
                }
            }
            else if (mCols == 2)
            {
                if (theGroup == 1)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) * 3 / 4;
                    return;
                }
                if (theGroup == 2)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) * 9 / 4;
                    return;
                }
            }
            else if (mCols == 3)
            {
                if (theGroup == 1)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) / 2;
                    return;
                }
                if (theGroup == 2)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) * 3 / 2;
                    return;
                }
                if (theGroup == 3)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) * 5 / 2;
                    return;
                }
            }
            else if (mCols == 4)
            {
                if (theGroup == 1)
                {
                    theX = 0;
                    return;
                }
                if (theGroup == 2)
                {
                    theX = Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH;
                    return;
                }
                if (theGroup == 3)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) * 2;
                    return;
                }
                if (theGroup == 4)
                {
                    theX = (Constants.SEED_PACKET_HORIZ_GAP + Constants.SMALL_SEEDPACKET_WIDTH) * 3;
                    return;
                }
            }
            theX = 0;
        }

        /// <summary>
        /// The free height (mHeight minus one packet) is split into cardCount-1 steps using integer
        /// division. For example, with 3 cards, index 1 lands at half the free height, rounded
        /// down. A count of 0 or 1 puts the card at 0, which avoids a division by zero.
        /// </summary>
        public int GetCardPositionInGroup(int theCardIndex, int theCardCount)
        {
            if (theCardCount <= 1)
            {
                return 0;
            }
            return (mHeight - Constants.SMALL_SEEDPACKET_HEIGHT) * theCardIndex / (theCardCount - 1);
        }
    }
}
