/*
 * An interface whose implementers supply the single callback BackFromAlmanac.
 */
namespace Lawn;

public interface AlmanacListener
{
    void BackFromAlmanac();
}
