using Sexy;

namespace Lawn;

/// <summary>
/// The screen where seeds are chosen, which shows the card groups; it is not part of this code.
/// </summary>
public class SeedChooserScreen : Widget
{
}
