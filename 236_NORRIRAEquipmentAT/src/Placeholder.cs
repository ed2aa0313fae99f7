#region Resharper
// ReSharper disable once CheckNamespace

#endregion

namespace NORRIRA.Equipment.AT
{
	internal class Placeholder
	{
		public static void Touch(int value)
		{
		}
	}
}
