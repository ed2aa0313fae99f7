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
	/// Provides an HTTP average throughput information element.
	/// </summary>
	public sealed partial class HttpAverageThroughput :
		InformationElement<HttpAverageThroughput, Throughput>
	{
		#region Public Properties

		/// <summary>
		/// Gets the <see cref="Throughput"/> associated with the element, which may be <see langword="null"/> or an invalid 
		/// throughput if the element is not <see cref="InformationElement.InContext"/>.
		/// </summary>
		public Throughput AverageThroughput
		{
			// This is the raw value. It is not checked against InContext, so callers should test
			// IsValid first.
			get { return Value; }
		}

		#endregion

		#region IInformationElementBridge Members

		/// <summary>
		/// The base check runs first, so Value is only inspected when it passes. An invalid
		/// throughput makes the whole element not valid.
		/// </summary>
		public override bool IsValid(Int32 key, Unit unit)
		{
			return base.IsValid(key, unit) && Value.IsValid;
		}

		/// <summary>
		/// Null, not zero, stands for "no value", so averages are not pulled down by missing
		/// samples.
		/// </summary>
		public override Double? ToDouble(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? (Double?)null : Value.ToDouble(unit);
		}

		public override String ToString(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? String.Empty : Value.ToString(unit);
		}
		#endregion
		/// <summary>
		/// The contract carries the value as a nullable double in NormalizedBytes. FromContract on
		/// the descriptor casts back to InformationElementContract&lt;Double?&gt;, so this type,
		/// that cast and the ContractType attribute must stay in step.
		/// </summary>
		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<Double?>(this, () => Value.ToDouble(NormalizedBytes));
		}

	}

	/// <summary>
	/// Provides the description information applicable to the HTTP average throughput information element.
	/// </summary>
	[Description((InformationElementIdentity)110613)]
	[SinglePropertyAccessor]
	[ContractType(typeof(InformationElementContract<Double?>))]
	public sealed partial class HttpAverageThroughputDescriptor :
		DataThroughputDescriptor
	{
		#region Public Properties

		/// <summary>
		/// One shared descriptor, created once by the static constructor.
		/// </summary>
		public static HttpAverageThroughputDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		#endregion

		#region InformationElementDescriptor Members

		/// <summary>
		/// The cast throws if the contract was not built by HttpAverageThroughput.ToContract.
		/// </summary>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
			InformationElementContract informationElementContract)
		{
			return new HttpAverageThroughput((InformationElementContract<Double?>)informationElementContract);
		}

		#endregion

		#region Private State

		private static readonly HttpAverageThroughputDescriptor m_instance;
		#endregion

		#region Object Construction Support

		static HttpAverageThroughputDescriptor()
		{
			m_instance = new HttpAverageThroughputDescriptor();
		}
		#endregion
	}
}
