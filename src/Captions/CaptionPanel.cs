/*
 * A Button subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace Captions
{
    public class CaptionPanel : Button
    {
    }
}
