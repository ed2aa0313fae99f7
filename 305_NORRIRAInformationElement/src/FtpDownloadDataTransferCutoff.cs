/*
 * Defines the download transfer cutoff event, whose value combines a received trigger, a session
 * identity and a time-based flag, along with its descriptor. The event exposes those parts as
 * exported properties and converts itself to a contract through its value's data. The descriptor
 * has a single instance, which rebuilds events from complex event contracts.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class FtpDownloadDataTransferCutoff : Event<FtpDownloadDataTransferCutoff, ReceivedTriggerAndSessionIdentity>
	{
		/// <summary>
		/// The text form is delegated entirely to the value, so the event adds nothing of its own
		/// to it.
		/// </summary>
		public override string ToString()
		{
			return Value.ToString();
		}

		/// <summary>
		/// Each exported property reads straight through to Value; the event stores no copies.
		/// </summary>
		[ExportedProperty]
		public ReceivedTrigger ReceivedTrigger
		{
			get
			{
				return Value.ReceivedTrigger;
			}
		}

		[ExportedProperty]
		public Int32 SessionIdentity
		{
			get
			{
				return Value.SessionIdentity;
			}
		}

		[ExportedProperty]
		public Boolean IsTimeBasedMeasurement
		{
			get
			{
				return Value.IsTimeBasedMeasurement;
			}
		}

		/// <summary>
		/// Passes this event to the value data's converter, so the resulting contract can refer
		/// back to the event that produced it.
		/// </summary>
		protected override InformationElementContract ToContract()
		{
			return Value.Data.ToContract(this);
		}
	}

	[DataModel.MeasurementCategory(DataModel.MeasurementCategory.NetworkTest)] // 2
	[Refinement.Contract.ContractType(typeof(ComplexEventContract))]
	[SinglePropertyAccessor(Int32.MaxValue, FtpDownloadDataTransferCutoffDescriptor.InformationElementName, PropertyAccessorType.Description)]
	[Refinement.InformationElement.MiscCategory(MiscCategory.L3MessageCausingNewEntry | MiscCategory.L3MessageDerivedInformation)] // 3
	[Description(InformationElementIdentity.FtpDownloadDataTransferCutoff)] // 114702
	public sealed partial class FtpDownloadDataTransferCutoffDescriptor : EventDescriptor<Byte>
	{
		///<summary>
		///The name of the information element this description belongs to.
		///</summary>
		private const string InformationElementName = "FtpDownloadDataTransferCutoff";

		///<summary>
		///An instance of this class, possible as there is only one possible instance of this class.
		///</summary>
		private static readonly FtpDownloadDataTransferCutoffDescriptor OneAndOnlyInstance;
			
		///<summary>
		///Gets an instance of this class.
		///</summary>
		public static FtpDownloadDataTransferCutoffDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
		
		/// <summary>
		/// The cast matches the ComplexEventContract named in the ContractType attribute. Any other
		/// contract type throws an InvalidCastException here.
		/// </summary>
		protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			return new FtpDownloadDataTransferCutoff((ComplexEventContract)contract);
		}

		/// <summary>
		/// The static constructor creates the single instance before Instance is first read.
		/// </summary>
		static FtpDownloadDataTransferCutoffDescriptor()
		{
			OneAndOnlyInstance = new FtpDownloadDataTransferCutoffDescriptor();
		}				
	}
}
