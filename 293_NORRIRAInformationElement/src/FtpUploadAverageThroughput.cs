/*
 * Represents the FTP upload average throughput as a Throughput value and lets it round-trip
 * through an InformationElementContract<Double?>. The element gates its numeric and text output on
 * validity, and ToContract hands over the value as a double in NormalizedBytes. The descriptor is
 * one static instance registered under identity 110605, and its FromContract rebuilds the element
 * from that same contract type.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Provides a FTP upload average throughput information element.
	/// </summary>
	public sealed partial class FtpUploadAverageThroughput :
		InformationElement<FtpUploadAverageThroughput, Throughput>
	{
		#region IInformationElementBridge Members

		public override bool IsValid(Int32 key, Unit unit)
		{
			return base.IsValid(key, unit) && Value.IsValid;
		}

		public override Double? ToDouble(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? (Double?)null : Value.ToDouble(unit);
		}

		public override String ToString(Int32 key, Unit unit)
		{
			return !IsValid(key, unit) ? String.Empty : Value.ToString(unit);
		}
		#endregion
		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<Double?>(this, () => Value.ToDouble(NormalizedBytes));
		}
	}

	/// <summary>
	/// Provides the description information applicable to the FTP upload average 
	/// throughput information element.
	/// </summary>
	[Description((InformationElementIdentity)110605)]
	[SinglePropertyAccessor]
	[ContractType(typeof(InformationElementContract<Double?>))]
	public sealed partial class FtpUploadAverageThroughputDescriptor :
		DataThroughputDescriptor
	{
		#region Public Properties

		public static FtpUploadAverageThroughputDescriptor Instance
		{
			get { return oneAndOnlyInstance; }
		}

		#endregion

		#region InformationElementDescriptor Members

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
			InformationElementContract informationElementContract)
		{
			// The cast expects the contract type produced by ToContract above; a contract of any
			// other type throws InvalidCastException here.
			return
				new FtpUploadAverageThroughput(
					(InformationElementContract<Double?>)informationElementContract);
		}
		#endregion

		#region Private State

		private static readonly FtpUploadAverageThroughputDescriptor oneAndOnlyInstance;
		#endregion

		#region Object Construction Support

		static FtpUploadAverageThroughputDescriptor()
		{
			oneAndOnlyInstance = new FtpUploadAverageThroughputDescriptor();
		}
		#endregion
	}
}
