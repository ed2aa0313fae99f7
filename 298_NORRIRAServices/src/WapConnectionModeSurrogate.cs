using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
	/// <summary>
	/// Use ContentSurrogate to describe the WAP connection mode.
	/// </summary>
	[DataContract(Name = "WapConnectionMode", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
	public class WapConnectionModeSurrogate : ContentSurrogate<int>
	{
		/// <summary>
		/// Converts to current content to its actual instance.
		/// </summary>
		/// <param name="content">The content to be converted.</param>
		/// <returns>The actual instance.</returns>
		protected override object OnCreateRealObject(int content)
		{
			return (WapConnectionMode)content;
		}

		internal WapConnectionModeSurrogate(WapConnectionMode mode)
			: base((int)mode)
		{
		}
	}
}
