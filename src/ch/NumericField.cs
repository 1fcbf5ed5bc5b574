/*
 * A NumericUpDown subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace ch
{
    public class NumericField : NumericUpDown
    {
    }
}
