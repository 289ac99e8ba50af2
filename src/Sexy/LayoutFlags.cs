namespace Sexy;

/// <summary>
/// Has no members, so only a cast number can be held.
/// </summary>
public enum LayoutFlags
{
}
