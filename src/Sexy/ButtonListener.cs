namespace Sexy;

public interface ButtonListener
{
    /// <summary>
    /// The button with this id was clicked: pressed and released over it.
    /// </summary>
    void ButtonDepress(int theId);
}
