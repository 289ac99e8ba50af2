namespace Sexy;

public enum ReanimLoopType
{
    Loop,
    PlayOnce
}

/// <summary>
/// A reanimation as its XML defines it: frames a second and its tracks in order.
/// </summary>
public class ReanimatorDefinition
{
    public float mFPS;
    public short mTrackCount;
    public ReanimatorTrack[] mTracks;
}

public class ReanimatorTrack
{
    public string mName;
    public int mTransformCount;
    public ReanimatorTransform[] mTransforms;

    public ReanimatorTrack(string theName, int theTransformCount)
    {
        mName = theName;
        mTransformCount = theTransformCount;
        mTransforms = new ReanimatorTransform[theTransformCount];
    }
}

/// <summary>
/// One frame of a track; a field the XML leaves out holds ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER.
/// </summary>
public class ReanimatorTransform
{
    public string mFontName;
    public string mImageName;
    public string mText;
    public float mAlpha;
    public float mFrame;
    public float mScaleX;
    public float mScaleY;
    public float mSkewX;
    public float mSkewY;
    public float mSkewXCos;
    public float mSkewXSin;
    public float mSkewYCos;
    public float mSkewYSin;
    public float mTransX;
    public float mTransY;

    /// <summary>
    /// A new transform for each call, so the loading thread may keep it.
    /// </summary>
    public static ReanimatorTransform GetReanimatorTransformForLoadingThread()
    {
        return new ReanimatorTransform();
    }
}

public static class ReanimatorXnaHelpers
{
    /// <summary>
    /// Marks a transform field that the XML leaves out.
    /// </summary>
    public const float DEFAULT_FIELD_PLACEHOLDER = -99999f;
}
