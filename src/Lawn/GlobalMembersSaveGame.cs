using System;
using System.IO;
using Sexy;

namespace Lawn;

public static class GlobalMembersSaveGame
{
    /// <summary>
    /// Reads or writes a save through one BufferNew, field by field in the order the Sync methods
    /// call. The save starts with its version. Each field names the version that first saved it
    /// and the value it takes in an older save; a save that ends early fails.
    /// </summary>
    public sealed class SaveGameContext
    {
        public const int SAVE_VERSION = 0;

        public readonly BufferNew mBuffer;
        public readonly bool mReading;
        public readonly int mVersion;
        public readonly EnumSaver<SeedType> aSeedTypeSaver = new EnumSaver<SeedType>();

        public SaveGameContext(BufferNew theBuffer, bool theReading)
        {
            mBuffer = theBuffer;
            mReading = theReading;
            if (mReading)
            {
                NeedBytes(4);
                mVersion = mBuffer.ReadInt32LE();
            }
            else
            {
                mVersion = SAVE_VERSION;
                mBuffer.WriteInt32LE(SAVE_VERSION);
            }
        }

        public void SyncBool(ref bool theValue, int theSinceVersion)
        {
            if (!mReading)
                mBuffer.WriteBoolean(theValue);
            else if (mVersion < theSinceVersion)
                theValue = false;
            else
            {
                NeedBytes(1);
                theValue = mBuffer.ReadBoolean();
            }
        }

        public void SyncEnum<T>(ref T theValue, EnumSaver<T> theSaver, int theSinceVersion, T theDefault) where T : struct, Enum
        {
            if (!mReading)
                mBuffer.WriteInt32LE(theSaver.Save(theValue));
            else if (mVersion < theSinceVersion)
                theValue = theDefault;
            else
            {
                NeedBytes(4);
                theValue = theSaver.Load(mBuffer.ReadInt32LE());
            }
        }

        private void NeedBytes(int theCount)
        {
            if (mBuffer.InnerStream.Length - mBuffer.InnerStream.Position < theCount)
                throw new EndOfStreamException("The save ends early");
        }
    }

    /// <summary>
    /// Saves an enum value as its number; a number that is no value of the enum fails.
    /// </summary>
    public sealed class EnumSaver<T> where T : struct, Enum
    {
        public int Save(T theValue)
        {
            return Convert.ToInt32(theValue);
        }

        public T Load(int theNumber)
        {
            T aValue = (T)Enum.ToObject(typeof(T), theNumber);
            if (!Enum.IsDefined(aValue))
                throw new InvalidDataException(typeof(T).Name + " " + theNumber + " is unknown");
            return aValue;
        }
    }
}
