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
    private readonly Dictionary<string, Dictionary<string, Image>> mLoadedGroups = new Dictionary<string, Dictionary<string, Image>>();

    public ResourceManager(GraphicsDevice theDevice)
    {
        mDevice = theDevice;
    }

    /// <summary>
    /// Makes the group's images the ones their ids give, loading them first if they are not yet;
    /// false when there is no such group.
    /// </summary>
    public bool LoadResources(string theGroup)
    {
        if (!mLoadedGroups.TryGetValue(theGroup, out Dictionary<string, Image> aGroupImages))
        {
            string aFolder = Path.Combine("Content", "images", theGroup);
            if (!Directory.Exists(aFolder))
                return false;
            aGroupImages = new Dictionary<string, Image>();
            foreach (string aFile in Directory.GetFiles(aFolder, "*.png"))
            {
                Texture2D aTexture;
                using (Stream aStream = File.OpenRead(aFile))
                    aTexture = Texture2D.FromStream(mDevice, aStream, DefaultColorProcessors.PremultiplyAlpha);
                aGroupImages[Path.GetFileNameWithoutExtension(aFile)] = new Image(aTexture, 0, 0, aTexture.Width, aTexture.Height);
            }
            mLoadedGroups[theGroup] = aGroupImages;
        }
        foreach (KeyValuePair<string, Image> aPair in aGroupImages)
            mImages[aPair.Key] = aPair.Value;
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
    public IEnumerable<string> GetGroupImageIds(string theGroup)
    {
        return mLoadedGroups[theGroup].Keys;
    }

    public void UnloadBackground(string theGroup)
    {
        if (!mLoadedGroups.Remove(theGroup, out Dictionary<string, Image> aGroupImages))
            return;
        foreach (KeyValuePair<string, Image> aPair in aGroupImages)
        {
            aPair.Value.Texture.Dispose();
            if (mImages.GetValueOrDefault(aPair.Key) == aPair.Value)
                mImages.Remove(aPair.Key);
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
