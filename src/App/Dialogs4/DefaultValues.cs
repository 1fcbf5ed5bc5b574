namespace App.Dialogs4
{
	public static class DefaultValues
	{
		public static int fieldimpl38;

		public static int fieldimpl39;
	}
}
