/*
 * Declares an empty class that has no members.
 */
namespace cl
{
    public class ColorDocument
    {
    }
}
