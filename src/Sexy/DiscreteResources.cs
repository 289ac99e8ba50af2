/*
 * Loads numbered reanim atlas pages (reanim0, reanim1, and so on) from Content, each a PNG with a
 * JSON frame map, and registers each PNG frame as a sub-image in a shared concurrent dictionary.
 * Loading stops at the first index where either file is missing. Textures loaded on background or
 * pool threads are queued for the app to premultiply later; on other threads they are
 * premultiplied at once.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Sexy
{
    public static class DiscreteResources
    {
        public static void UnpackAtlases()
        {
            string firstPrefix="IMAGE_REANIM_";
            // GetDirectoryName drops the trailing separator, and then ImageSubPath and "reanim"
            // are appended. Each page then adds its index.
            string dirPath = Path.GetDirectoryName("images_reanim/atlases/") + Constants.ImageSubPath + "reanim";

            int i = 0;
            while (true)
            {
                string filenameWithoutExt = dirPath + i;
                // The whole path is lower-cased for the file lookup.
                string jsonPath = "Content/" + filenameWithoutExt.ToLower() + ".json";
                string path = "Content/" + filenameWithoutExt.ToLower() + ".png";
                if (!File.Exists(path) || !File.Exists(jsonPath))
                {
                    break;
                }

                Texture2D texture2D;
                JObject jsonObj;
                using (Stream fs = TitleContainer.OpenStream(path))
                {
                      texture2D = Texture2D.FromStream(GlobalStaticVars.g.GraphicsDevice,fs);
                }

                using (Stream fs = TitleContainer.OpenStream(jsonPath))
                {
                    jsonObj = JToken.ReadFrom(new JsonTextReader(new StreamReader(fs))) as JObject;
                }

                // On a background or pool thread the texture goes onto the app's queue. On other
                // threads the result of PremultiplyTexture replaces it before any frames are cut
                // from it.
                if (Thread.CurrentThread.IsBackground || Thread.CurrentThread.IsThreadPoolThread)
                {
                    GlobalStaticVars.gLawnApp.mTexturesToBePremultiplied.Enqueue(texture2D);
                }
                else
                {
                    texture2D = GlobalStaticVars.gSexyAppBase.mResourceManager.PremultiplyTexture(texture2D);
                }
                var fullImg = new Image(texture2D, 0, 0, texture2D.Width, texture2D.Height);
                var framesData = jsonObj["frames"].AsJEnumerable();

                foreach (var frameData in framesData)
                {
                    var frame = (JProperty)frameData;
                    var frameValue = frame.Value;
                    string filename = frame.Name;
                    int x = frameValue["frame"]["x"].Value<int>();
                    int y = frameValue["frame"]["y"].Value<int>();
                    int width = frameValue["frame"]["w"].Value<int>();
                    int height = frameValue["frame"]["h"].Value<int>();
                    
                    // Only frames named with .png are kept. For example, "Foo.png" becomes the key
                    // IMAGE_REANIM_FOO. A later frame with the same key overwrites the earlier
                    // one.
                    if (filename.ToLower().EndsWith(".png"))
                    {
                        mImageResources[firstPrefix + filename.Substring(0, filename.Length - 4).ToUpper()] =
                            new Image(fullImg, x, y, width, height);
                    }
                }

                i++;
            }
        }

        /// <summary>
        /// Created with a concurrency level of 8 and an initial capacity of 1000.
        /// </summary>
        public static ConcurrentDictionary<string, Image> mImageResources = new ConcurrentDictionary<string, Image>(8,1000);
    }
}
