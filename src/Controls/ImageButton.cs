/*
 * Another Button subclass that declares no members of its own.
 */
using System.Windows.Forms;

namespace Controls
{
    public class ImageButton : Button
    {
    }
}
