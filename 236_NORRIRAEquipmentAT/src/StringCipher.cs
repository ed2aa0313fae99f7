/*
 * XORs each character of a string with one integer key and returns the result as a new string.
 */
using System;

#region Resharper
// ReSharper disable once CheckNamespace

#endregion

namespace NORRIRA.Equipment.AT
{
	#region

	#endregion

	internal class StringCipher
	{
		public static String Xor(String text, int key)
		{
			var chars = text.ToCharArray();
			var i = 0;
			foreach (var chr in chars)
			{
				// The cast keeps the low 16 bits, so XOR with the same key again restores the
				// text.
				chars[i] = (char)(chr ^ key);
				i++;
			}
			return new String(chars);
		}
	}
}
