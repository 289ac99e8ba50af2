/*
 * An exception that names the synced type T in its message and keeps the buffer being read when
 * syncing failed.
 */
using System;
using Sexy;

namespace Lawn;

public class SyncGameException<T> : Exception
{
    public BufferNew buffer;

    public SyncGameException(BufferNew data, Exception? innerException = default) : base($"Error on syncing {typeof(T).FullName}.", innerException)
    {
        buffer = data;
    }
}
