/*
 * Wraps an HTTP received byte count (FileSize) as an information element and registers its
 * descriptor, a DataBytesDescriptor for identity 110611, as one static instance built in the
 * static constructor. Both bridge conversions check IsValid for the given key and unit first,
 * returning null or an empty string when it fails and the converted size otherwise.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Provides an HTTP received information element.
	/// </summary>
	public sealed partial class HttpReceived :
		InformationElement<HttpReceived, FileSize>
	{
		#region IInformationElementBridge Members

		public override Double? ToDouble(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? (Double?)null : Value.ToDouble(unit);
		}

		public override String ToString(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? String.Empty : Value.ToString(unit);
		}
		#endregion
	}

	/// <summary>
	/// Provides the description information applicable to the <see cref="HttpReceived"/> 
	/// information element.
	/// </summary>
	[SinglePropertyAccessor(Int32.MaxValue, "HttpReceived")]
	[Description((InformationElementIdentity)110611)]
	public sealed partial class HttpReceivedDescriptor :
		DataBytesDescriptor
	{
		#region Public Properties

		public static HttpReceivedDescriptor Instance
		{
			get {
				return m_instance;
			}
		}

		#endregion

		#region Private State

		private const string InformationElementName = "HttpReceived";
		private static readonly HttpReceivedDescriptor m_instance;
		#endregion

		#region Object Construction Support

		/// <summary>
		/// Runs once before the type is first used, so Instance never returns null and every caller
		/// shares the same descriptor.
		/// </summary>
		static HttpReceivedDescriptor()
		{
			m_instance = new HttpReceivedDescriptor();
		}
		#endregion
	}
}
