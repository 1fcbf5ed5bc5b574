/*
 * Serves fixed display strings by numeric id through one shared instance, and lists the server
 * choices, each paired with its index value.
 */
using System.Collections.Generic;

namespace App.Dialogs4
{
	public class TextTable
	{
		private static TextTable instance = new TextTable();

		private static Dictionary<int, string> texts = new Dictionary<int, string>
		{
			{ 12, "Alpha :" },
			{ 13, "Có alpha" },
			{ 14, "Không alpha" }
		};

		public static List<KeyValuePair<string, int>> Servers = new List<KeyValuePair<string, int>>
		{
			new KeyValuePair<string, int>("TP.HCM", 0),
			new KeyValuePair<string, int>("Hà Nội", 1),
			new KeyValuePair<string, int>("Đà Nẵng", 2)
		};

		public static TextTable GetInstance()
		{
			return instance;
		}

		/// <summary>
		/// An id that is not in the table throws KeyNotFoundException.
		/// </summary>
		public string GetText(int id)
		{
			return texts[id];
		}
	}
}
