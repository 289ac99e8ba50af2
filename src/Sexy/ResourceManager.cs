using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Sexy;

/// <summary>
/// A resource group is the folder Content/images/&lt;group&gt;; each PNG in it is an image whose id is
/// its file name without extension.
/// </summary>
public class ResourceManager
{
    private readonly GraphicsDevice mDevice;
    private readonly Dictionary<string, Image> mImages = new Dictionary<string, Image>();
    private readonly Dictionary<string, List<string>> mLoadedGroups = new Dictionary<string, List<string>>();

    public ResourceManager(GraphicsDevice theDevice)
    {
        mDevice = theDevice;
    }

    /// <summary>
    /// False when there is no such group.
    /// </summary>
    public bool LoadResources(string theGroup)
    {
        if (mLoadedGroups.ContainsKey(theGroup))
            return true;
        string aFolder = Path.Combine("Content", "images", theGroup);
        if (!Directory.Exists(aFolder))
            return false;
        List<string> aIds = new List<string>();
        foreach (string aFile in Directory.GetFiles(aFolder, "*.png"))
        {
            Texture2D aTexture;
            using (Stream aStream = File.OpenRead(aFile))
                aTexture = PremultiplyTexture(Texture2D.FromStream(mDevice, aStream));
            string aId = Path.GetFileNameWithoutExtension(aFile);
            mImages[aId] = new Image(aTexture, 0, 0, aTexture.Width, aTexture.Height);
            aIds.Add(aId);
        }
        mLoadedGroups[theGroup] = aIds;
        return true;
    }

    public Image GetImageThrow(string theId)
    {
        if (mImages.TryGetValue(theId, out Image aImage))
            return aImage;
        throw new KeyNotFoundException("Image " + theId + " is not loaded");
    }

    /// <summary>
    /// The ids of a loaded group's images.
    /// </summary>
    public IReadOnlyList<string> GetGroupImageIds(string theGroup)
    {
        return mLoadedGroups[theGroup];
    }

    public void UnloadBackground(string theGroup)
    {
        if (!mLoadedGroups.Remove(theGroup, out List<string> aIds))
            return;
        foreach (string aId in aIds)
        {
            mImages[aId].Texture.Dispose();
            mImages.Remove(aId);
        }
    }

    /// <summary>
    /// Premultiplies the texture's colours by their alpha in place and returns it.
    /// </summary>
    public Texture2D PremultiplyTexture(Texture2D theTexture)
    {
        Color[] aPixels = new Color[theTexture.Width * theTexture.Height];
        theTexture.GetData(aPixels);
        for (int i = 0; i < aPixels.Length; i++)
            aPixels[i] = Color.FromNonPremultiplied(aPixels[i].R, aPixels[i].G, aPixels[i].B, aPixels[i].A);
        theTexture.SetData(aPixels);
        return theTexture;
    }
}
