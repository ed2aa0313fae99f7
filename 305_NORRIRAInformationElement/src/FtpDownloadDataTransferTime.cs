/*
 * Defines the download transfer time event, whose value carries a method A duration, a method B
 * duration, a session identity and a time-based flag, along with its descriptor. The event exposes
 * these through exported properties and converts itself to a contract through its value's data.
 * The descriptor keeps a single instance that turns complex event contracts back into events.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class FtpDownloadDataTransferTime : Event<FtpDownloadDataTransferTime, MultiMethodDurationValue>
	{
		/// <summary>
		/// The string form comes entirely from the value.
		/// </summary>
		public override string ToString()
		{
			return Value.ToString();
		}

		/// <summary>
		/// Both durations come from one value, so the method A and method B readings always belong
		/// to the same event and session.
		/// </summary>
		[ExportedProperty]
		public Duration DurationMethodA
		{
			get
			{
				return Value.DurationMethodA;
			}
		}

		[ExportedProperty]
		public Duration DurationMethodB
		{
			get
			{
				return Value.DurationMethodB;
			}
		}

		[ExportedProperty]
		public int SessionIdentity
		{
			get
			{
				return Value.SessionIdentity;
			}
		}

		[ExportedProperty]
		public bool IsTimeBasedMeasurement
		{
			get
			{
				return Value.IsTimeBasedMeasurement;
			}
		}

		/// <summary>
		/// Hands this event to the value data's converter to build the outgoing contract.
		/// </summary>
		protected override InformationElementContract ToContract()
		{
			return Value.Data.ToContract(this);
		}
	}

	///<summary>
	///Contains metadata about the FtpDownloadDataTransferTime event.
	///</summary>
	[Description(InformationElementIdentity.FtpDownloadDataTransferTime)]
	[DataModel.MeasurementCategory(DataModel.MeasurementCategory.NetworkTest)] // 2
	[Refinement.Contract.ContractType(typeof(ComplexEventContract))]
	[MiscCategory(MiscCategory.L3MessageCausingNewEntry | MiscCategory.L3MessageDerivedInformation)] // 3
	[SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.Description)]
    public sealed partial class FtpDownloadDataTransferTimeDescriptor : EventDescriptor<NotApplicable>
	{
		/// <summary>
		/// Assigned once by the static constructor and never changed afterwards.
		/// </summary>
		private static readonly FtpDownloadDataTransferTimeDescriptor OneAndOnlyInstance;

		///<summary>
		///Gets a singleton instance of this class.
		///</summary>
		public static FtpDownloadDataTransferTimeDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Casting to ComplexEventContract matches the ContractType attribute; a contract of
		/// another type throws an InvalidCastException.
		/// </summary>
		protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new FtpDownloadDataTransferTime((ComplexEventContract)contract);
		}

		/// <summary>
		/// Runs before Instance is first read, so Instance never returns an uninitialised
		/// descriptor.
		/// </summary>
		static FtpDownloadDataTransferTimeDescriptor()
		{
			OneAndOnlyInstance = new FtpDownloadDataTransferTimeDescriptor();
		}
	}
}
