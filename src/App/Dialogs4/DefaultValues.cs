/*
 * Shared static drag offsets, set when a dialog drag begins.
 */
namespace App.Dialogs4
{
	public static class DefaultValues
	{
		public static int DragOffsetX;

		public static int DragOffsetY;
	}
}
