using Microsoft.Xna.Framework.Content;

namespace Sexy;

/// <summary>
/// Reads the values of a compiled content file.
/// </summary>
public class CustomContentReader
{
    private readonly ContentReader mReader;

    public CustomContentReader(ContentReader theReader)
    {
        mReader = theReader;
    }

    public string ReadString()
    {
        return mReader.ReadString();
    }
}
