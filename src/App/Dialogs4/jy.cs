using System.Collections.Generic;

namespace App.Dialogs4
{
	public class jy
	{
		private static jy instance = new jy();

		private static Dictionary<int, string> texts = new Dictionary<int, string>
		{
			{ 12, "Alpha :" },
			{ 13, "Có alpha" },
			{ 14, "Không alpha" }
		};

		public static List<KeyValuePair<string, int>> tem = new List<KeyValuePair<string, int>>
		{
			new KeyValuePair<string, int>("TP.HCM", 0),
			new KeyValuePair<string, int>("Hà Nội", 1),
			new KeyValuePair<string, int>("Đà Nẵng", 2)
		};

		public static jy dhu()
		{
			return instance;
		}

		public string sysinidll(int id)
		{
			return texts[id];
		}
	}
}
