/*
 * Lists the measurement units: pixel, point, inch and millimetre.
 */
namespace Rendering3
{
    public class RenderUtils
    {
        public enum Unit
        {
            Pixel,
            Point,
            Inch,
            Millimeter,
        }
    }
}
