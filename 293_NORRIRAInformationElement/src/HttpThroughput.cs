using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Provides an HTTP throughput information element.
	/// </summary>
	public sealed partial class HttpThroughput :
		InformationElement<HttpThroughput, Throughput>
	{
		#region Public Properties

		/// <summary>
		/// Gets the <see cref="Throughput"/> associated with the element, which may
		/// be <see langword="null"/> or an invalid throughput if the element is not
		/// <see cref="InformationElement.InContext"/>.
		/// </summary>
		public Throughput Throughput
		{
			// This is the raw value. It is not checked against InContext, so callers should test
			// IsValid first.
			get { return Value; }
		}

		#endregion

		#region IInformationElementBridge Members

		/// <summary>
		/// The base check runs first, so Value is only inspected when it passes. An invalid
		/// throughput makes the element not valid even when it is in context.
		/// </summary>
		public override bool IsValid(Int32 key, Unit unit)
		{
			return base.IsValid(key, unit) && Value.IsValid;
		}

		/// <summary>
		/// Null, not zero, stands for "no value".
		/// </summary>
		public override Double? ToDouble(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? (Double?)null : Value.ToDouble(unit);
		}

		/// <summary>
		/// An element that is not valid formats as an empty string.
		/// </summary>
		public override String ToString(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? String.Empty : Value.ToString(unit);
		}
		#endregion
	}

	/// <summary>
	/// Provides the description information applicable to the HTTP 
	/// throughput information element.
	/// </summary>
	[Description((InformationElementIdentity)110612)]
	[SinglePropertyAccessor]
	public sealed partial class HttpThroughputDescriptor :
		DataThroughputDescriptor
	{
		#region Public Properties

		/// <summary>
		/// One shared descriptor, created once by the static constructor.
		/// </summary>
		public static HttpThroughputDescriptor Instance
		{
			get {
				return m_instance;
			}
		}

		#endregion

		#region Private State

		private static readonly HttpThroughputDescriptor m_instance;
		#endregion

		#region Object Construction Support

		static HttpThroughputDescriptor()
		{
			m_instance = new HttpThroughputDescriptor();
		}
		#endregion
	}
}
