using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
	/// <summary>
	/// Use d to describe the Udp Mode type currently used by the current test.
	/// </summary>
	[DataContract(Name = "UdpMode", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
	public class UdpModeSurrogate : ContentSurrogate<int>
	{
		/// <summary>
		/// Converts to current content to its actual instance.
		/// </summary>
		/// <param name="content">The content to be converted.</param>
		/// <returns>The actual instance.</returns>
		protected override object OnCreateRealObject(int content)
		{
			return (UdpMode)content;
		}

		internal UdpModeSurrogate(UdpMode mode)
			: base((int)mode)
		{
		}
	}
}
