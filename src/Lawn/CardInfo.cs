/*
 * Stores one card slot as a seed type plus an imitater flag, and converts to and from the pair
 * form (Imitater, copied type) used by drawing and choosing code. The default state is None with
 * the flag clear. Sync saves and loads the type first, then the flag.
 */
using Sexy;

namespace Lawn
{
    public sealed class CardInfo
    {
        public SeedType mSeedType;
        public bool mImitater;

        public CardInfo()
        {
            mSeedType = SeedType.None;
            mImitater = false;
        }

        public CardInfo(SeedType theSeedType, bool theImitater)
        {
            mSeedType = theSeedType; 
            mImitater = theImitater;
        }

        public CardInfo(SeedType theSeedType, SeedType theImitaterType)
        {
            Init(theSeedType, theImitaterType);
        }

        internal void Sync(GlobalMembersSaveGame.SaveGameContext theContext)
        {
            theContext.SyncEnum(ref mSeedType, theContext.aSeedTypeSaver, 0, SeedType.Peashooter);
            theContext.SyncBool(ref mImitater, 0);
        }

        public void Init()
        {
            mSeedType = SeedType.None;
            mImitater = false;
        }

        public void Init(SeedType theSeedType, SeedType theImitaterType)
        {
            // For example, (Imitater, Peashooter) is stored as Peashooter with the flag set, while
            // (Imitater, None) keeps Imitater as the type with the flag clear.
            if (theSeedType == SeedType.Imitater && theImitaterType != SeedType.None)
            {
                mSeedType = theImitaterType;
                mImitater = true;
                return;
            }
            mSeedType = theSeedType;
            mImitater = false;
        }

        public void Deconstruct(out SeedType theSeedType, out SeedType theImitaterType)
        {
            if (mImitater)
            {
                theSeedType = SeedType.Imitater;
                theImitaterType = mSeedType;
                return;
            }
            theSeedType = mSeedType;
            theImitaterType = SeedType.None;
        }
    }
}
