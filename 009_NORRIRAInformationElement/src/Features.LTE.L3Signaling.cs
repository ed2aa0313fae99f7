using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	#region EpsAttachType - Descriptor

	/// <summary>
	/// Concrete descriptor (information element type) for EpsAttachType.
	/// </summary>
	[ContainedEnumeration(typeof(AttachType))]
	[DescriptionAttribute(InformationElementIdentity.EpsAttachType)]
	[MiscCategory(MiscCategory.SignalPlotSupported)]
	[RadioTechnology(RadioTechnology.Lte)]
	[SinglePropertyAccessor(PropertyAccessorType.PreparableGetOnly)]
	public sealed partial class EpsAttachTypeDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance of this descriptor.
		/// </summary>
		private static readonly EpsAttachTypeDescriptor m_instance;

		/// <summary>
		/// Returns an instance of EpsAttachTypeDescriptor.
		/// </summary>
		public static EpsAttachTypeDescriptor Instance
		{
			get { return (m_instance); }
		}

		/// <summary>
		/// Initializes static members for the descriptor.
		/// </summary>
		static EpsAttachTypeDescriptor()
		{
			// Create the one and only instance.
			m_instance = new EpsAttachTypeDescriptor();
		}
	}
	#endregion

	#region EpsAttachType - Domain

	/// <summary>
	/// Domain information element, representing EpsAttachType(byte).
	/// </summary>
	public sealed partial class EpsAttachType : InformationElement<EpsAttachType, AttachType>
	{
		/// <summary>
		/// Overrides InformationElement.ToString().
		/// </summary>
		/// <returns>A string representation</returns>
		public override string ToString(int key, Unit unit)
		{
			String retVal = String.Empty;

			if (IsValid())
			{
				retVal = Value.ToString();
				if (String.IsNullOrEmpty(retVal))
				{
					retVal = "None";
				}
			}
			return retVal;
		}
	}
	#endregion

	#region EpsAttachType - Composer

	/// <summary>
	/// Base composer for EpsAttachType.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsAttachType)]
	public abstract class EpsAttachTypeComposer : Composer
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		protected EpsAttachTypeComposer()
		{
		}

		/// <summary>
		/// Creates a new information element EpsAttachType.
		/// </summary>
		/// <param name="utcTime">UTC time element</param>
		/// <param name="value">The value to construct with</param>
		protected void Create(UtcTime utcTime, AttachType value)
		{
			LatestEpsAttachType = new EpsAttachType(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEpsAttachType);
		}

		/// <summary>
		/// Creates a new information element EpsAttachType that is out of context,
		/// to denote the abasence of the IE in the data stream.
		/// </summary>
		/// <param name="utcTime">UTC time element</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			//Send out of context event only if current element in the context already
			if ((LatestEpsAttachType != null) && (LatestEpsAttachType.InContext))
			{
				LatestEpsAttachType = new EpsAttachType(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsAttachType);
			}
		}

		/// <summary>
		/// The most recent available EpsAttachType information element.
		/// </summary>
		protected EpsAttachType LatestEpsAttachType { get; private set; }
	}
	#endregion
}
