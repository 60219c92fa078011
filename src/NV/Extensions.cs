using System;
using System.Text;

namespace NV
{
	// The extension method class must be non-nested and static.
	public static class Extensions
	{
		/// <summary>
		/// Returns a copy with one character replaced. An index at or past the end returns the
		/// input unchanged; a negative index throws.
		/// </summary>
		public static string ReplaceAt(this string input, int index, char newChar)
		{
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}
			if (input.Length <= index) return input;
			StringBuilder sb = new StringBuilder(input);
			sb[index] = newChar;
			return sb.ToString();
		}
	}
}
