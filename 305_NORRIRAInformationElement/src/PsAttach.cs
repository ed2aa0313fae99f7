/*
 * Models a packet-switched attach as an event whose value is a PsAttachInformation. The attach
 * type and completion time are exported from that value. The composer builds either a PsAttach or
 * a PsAttachFailure and sends it, stamped with the given time and the composer's provider
 * identity.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using Refinement.InformationElement;
	using Business;
	using DataModel;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;
	using Refinement;
	using Refinement.Composer;
	using Refinement.Contract;
	using Refinement.Utility.Event.Misc;

    public sealed partial class PsAttach : Event<PsAttach, PsAttachInformation>
	{
		#region tostring

		public override string ToString() => this.Value.ToString();
		#endregion

		#region properties

		[ExportedProperty]
		public GmmAttachTypeValue TypeOfAttach
		{
			// Falls back to Unknown when the attach type is absent or its integer value is not a
			// defined GmmAttachTypeValue member. For example, a raw value of 99 with no matching
			// member yields Unknown instead of an undefined enum value.
			get
			{
				GmmAttachTypeValue typeOfAttach = GmmAttachTypeValue.Unknown;
				if (this.Value.TypeOfAttach != null)
				{
					if (Enum.IsDefined(typeof(GmmAttachTypeValue), (int)this.Value.TypeOfAttach.Value))
					{
						typeOfAttach = (GmmAttachTypeValue)(int)this.Value.TypeOfAttach.Value;
					}
				}
				return typeOfAttach;
			}
		}

		[ExportedProperty]
		public Duration AttachCompletionTime => this.Value.AttachCompletionTime;

		#endregion

		#region Conversion

		/// <summary>
		/// Contract creation is delegated to the wrapped data, which receives this element as the
		/// owner.
		/// </summary>
		protected override InformationElementContract ToContract() => this.Value.Data.ToContract(this);
		#endregion
	}

	[ComposesInformationElement(InformationElementIdentity.PsAttachFailure)]
	[ComposesInformationElement(InformationElementIdentity.PsAttach)]
	public abstract class PsAttachComposer : NORRIRA.Refinement.Composer.Composer
	{
		#region methods

		protected void CreatePsAttach(UtcTime utcTime ,PsAttachInformation value) => this.Send(new PsAttach(utcTime, this.ProviderInstanceIdentity, value));

		protected void CreatePsAttachFailure(UtcTime utcTime, PsAttachFailureInformation value)
		{
			this.Send(new PsAttachFailure(utcTime, this.ProviderInstanceIdentity, value));
		}
		#endregion
	}
}
