using System;
using System.IO;
using Sexy;

namespace Lawn;

/// <summary>
/// The player's profile, saved under the user's local application data.
/// </summary>
public class PlayerInfo
{
    /// <summary>
    /// The groups are numbered from 1; entry 0 is saved with them but not shown.
    /// </summary>
    public CardGroup[] mCardGroup = new CardGroup[5];

    public PlayerInfo()
    {
        for (int i = 0; i < mCardGroup.Length; i++)
            mCardGroup[i] = new CardGroup();
    }

    public static string GetProfilePath()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Lawn", "profile.dat");
    }

    public void SyncDetails(GlobalMembersSaveGame.SaveGameContext theContext)
    {
        foreach (CardGroup aCardGroup in mCardGroup)
            aCardGroup.Sync(theContext);
    }

    public void SaveDetails()
    {
        BufferNew aBuffer = new BufferNew();
        SyncDetails(new GlobalMembersSaveGame.SaveGameContext(aBuffer, false));
        Directory.CreateDirectory(Path.GetDirectoryName(GetProfilePath()));
        File.WriteAllBytes(GetProfilePath(), aBuffer.InnerStream.ToArray());
    }

    /// <summary>
    /// A new profile where none is saved; one that cannot be read fails with
    /// SyncGameException&lt;PlayerInfo&gt;.
    /// </summary>
    public static PlayerInfo LoadDetails()
    {
        PlayerInfo aPlayerInfo = new PlayerInfo();
        if (!File.Exists(GetProfilePath()))
            return aPlayerInfo;
        BufferNew aBuffer = new BufferNew(File.ReadAllBytes(GetProfilePath()));
        try
        {
            aPlayerInfo.SyncDetails(new GlobalMembersSaveGame.SaveGameContext(aBuffer, true));
        }
        catch (Exception e)
        {
            throw new SyncGameException<PlayerInfo>(aBuffer, e);
        }
        return aPlayerInfo;
    }
}
