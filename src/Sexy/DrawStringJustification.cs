/*
 * An enum of three values, Left, Right and Center, numbered 0 to 2.
 */
namespace Sexy;

public enum DrawStringJustification
{
    Left,
    Right,
    Center
}
