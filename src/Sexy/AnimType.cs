/*
 * An enum with one value, AnimType_None, which is zero.
 */
namespace Sexy;

public enum AnimType
{
    AnimType_None
}
