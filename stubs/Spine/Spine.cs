// Stand-in for the Spine runtime (namespace Spine), which no package registry serves: only the
// members SpineWidget calls. It reads what it can for real (the atlas file's page image and the
// skeleton JSON's animation names) and keeps each animation track's animation, loop flag and time.
// It poses no bones, and its renderer draws nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Newtonsoft.Json.Linq;

namespace Spine;

public class XnaTextureLoader
{
    private readonly GraphicsDevice mDevice;

    public XnaTextureLoader(GraphicsDevice theDevice, bool theLoadMultipleTextureLayers, string[] theTextureSuffixes)
    {
        mDevice = theDevice;
    }

    public Texture2D Load(string thePath)
    {
        using Stream aStream = File.OpenRead(thePath);
        return Texture2D.FromStream(mDevice, aStream);
    }
}

/// <summary>
/// The first line of an .atlas file that is not empty names its page image, beside the file.
/// </summary>
public class Atlas
{
    public Texture2D PageTexture { get; }

    public Atlas(string thePath, XnaTextureLoader theTextureLoader)
    {
        string aPage = File.ReadLines(thePath).First(l => l.Trim().Length > 0).Trim();
        PageTexture = theTextureLoader.Load(Path.Combine(Path.GetDirectoryName(thePath), aPage));
    }
}

public class Animation
{
    public string Name { get; }

    public Animation(string theName)
    {
        Name = theName;
    }
}

public class SkeletonData
{
    public List<Animation> Animations { get; } = new List<Animation>();
}

public class SkeletonJson
{
    public float Scale { get; set; } = 1f;

    public SkeletonJson(Atlas theAtlas)
    {
    }

    /// <summary>
    /// Reads the names of the skeleton's animations.
    /// </summary>
    public SkeletonData ReadSkeletonData(string thePath)
    {
        SkeletonData aData = new SkeletonData();
        JObject aAnimations = (JObject)JObject.Parse(File.ReadAllText(thePath))["animations"];
        foreach (JProperty aAnimation in aAnimations?.Properties() ?? Enumerable.Empty<JProperty>())
            aData.Animations.Add(new Animation(aAnimation.Name));
        return aData;
    }
}

public class Skeleton
{
    public enum Physics
    {
        Update
    }

    public SkeletonData Data { get; }
    public float X { get; set; }
    public float Y { get; set; }
    public float R { get; set; } = 1f;
    public float G { get; set; } = 1f;
    public float B { get; set; } = 1f;
    public float A { get; set; } = 1f;

    public Skeleton(SkeletonData theData)
    {
        Data = theData;
    }

    public void UpdateWorldTransform(Physics thePhysics)
    {
    }
}

public class AnimationStateData
{
    public SkeletonData SkeletonData { get; }

    public AnimationStateData(SkeletonData theSkeletonData)
    {
        SkeletonData = theSkeletonData;
    }
}

public class TrackEntry
{
    public Animation Animation { get; }
    public bool Loop { get; }
    public float TrackTime { get; set; }

    public TrackEntry(Animation theAnimation, bool theLoop)
    {
        Animation = theAnimation;
        Loop = theLoop;
    }
}

public class AnimationState
{
    private readonly AnimationStateData mData;
    private readonly Dictionary<int, TrackEntry> mTracks = new Dictionary<int, TrackEntry>();

    public AnimationState(AnimationStateData theData)
    {
        mData = theData;
    }

    /// <summary>
    /// Replaces the track's animation, from its start; a name the skeleton does not have fails.
    /// </summary>
    public TrackEntry SetAnimation(int theTrackIndex, string theAnimationName, bool theLoop)
    {
        Animation aAnimation = mData.SkeletonData.Animations.Find(a => a.Name == theAnimationName)
            ?? throw new ArgumentException("Animation not found: " + theAnimationName);
        return mTracks[theTrackIndex] = new TrackEntry(aAnimation, theLoop);
    }

    public TrackEntry GetCurrent(int theTrackIndex)
    {
        return mTracks.GetValueOrDefault(theTrackIndex);
    }

    public void Update(float theDelta)
    {
        foreach (TrackEntry aEntry in mTracks.Values)
            aEntry.TrackTime += theDelta;
    }

    public void Apply(Skeleton theSkeleton)
    {
    }
}

public class SkeletonRenderer
{
    public bool PremultipliedAlpha { get; set; }
    public Effect Effect { get; set; }

    public SkeletonRenderer(GraphicsDevice theDevice)
    {
    }

    public void Begin()
    {
    }

    public void Draw(Skeleton theSkeleton)
    {
    }

    public void End()
    {
    }
}
