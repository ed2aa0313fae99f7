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

namespace NORRIRA.InformationElement
{
	#region TdscdmaAttachAllowed - Descriptor

	/// <summary>
	/// Concrete descriptor (information element type) for TdscdmaAttachAllowed.
	/// </summary>
	[DescriptionAttribute(InformationElementIdentity.TdscdmaAttachAllowed)]
	[MiscCategory(MiscCategory.SignalPlotSupported)]
	[RadioTechnology(RadioTechnology.Lte)]
	[SinglePropertyAccessor(PropertyAccessorType.PreparableGetOnly)]
	public sealed partial class TdscdmaAttachAllowedDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance of this descriptor.
		/// </summary>
		private static readonly TdscdmaAttachAllowedDescriptor m_instance;

		/// <summary>
		/// Returns an instance of TdscdmaAttachAllowedDescriptor.
		/// </summary>
		public static TdscdmaAttachAllowedDescriptor Instance
		{
			get { return (m_instance); }
		}

		/// <summary>
		/// Initializes static members for the descriptor.
		/// </summary>
		static TdscdmaAttachAllowedDescriptor()
		{
			// Create the one and only instance.
			m_instance = new TdscdmaAttachAllowedDescriptor();
		}
	}

	#endregion

	#region TdscdmaAttachAllowed - Domain

	/// <summary>
	/// Domain information element, representing TdscdmaAttachAllowed(byte).
	/// </summary>
	public sealed partial class TdscdmaAttachAllowed : InformationElement<TdscdmaAttachAllowed, AttachAllowedType>
	{
		/// <summary>
		/// Overrides InformationElement.ToString().
		/// </summary>
		/// <returns>A string representation</returns>
		public override string ToString(int key, Unit unit)
		{
			if (!InContext)
				return (String.Empty);

			switch (Value)
			{
				case AttachAllowedType.Unavailable:
					return ("Not Allowed");

				case AttachAllowedType.Available:
					return ("Allowed");

				default:
					return (String.Empty);
			}
		}
	}

	#endregion

	#region TdscdmaAttachAllowed - Composer

	/// <summary>
	/// Base composer for creating and managing TdscdmaAttachAllowed information elements.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.TdscdmaAttachAllowed)]
	public abstract class TdscdmaAttachAllowedComposer : Composer
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		protected TdscdmaAttachAllowedComposer()
		{
		}

		/// <summary>
		/// Creates a new information element TdscdmaAttachAllowed.
		/// </summary>
		/// <param name="utcTime">UTC time element</param>
		/// <param name="value">The value to construct with</param>
		protected void CreateIfChanged(UtcTime utcTime, AttachAllowedType value)
		{
			if ((LatestTdscdmaAttachAllowed == null)
				|| (!LatestTdscdmaAttachAllowed.InContext)
				|| (LatestTdscdmaAttachAllowed.Value.CompareTo(value) != 0))
			{
				LatestTdscdmaAttachAllowed = new TdscdmaAttachAllowed(utcTime, ProviderInstanceIdentity, value);
				Send(LatestTdscdmaAttachAllowed);
			}
		}

		/// <summary>
		/// Creates a new information element TdscdmaAttachAllowed that is out
		/// of context, to denote the absence of the IE in the data stream.
		/// </summary>
		/// <param name="utcTime">UTC time element</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			//Send out of context event only if current element in the context already
			if ((LatestTdscdmaAttachAllowed != null) && (LatestTdscdmaAttachAllowed.InContext))
			{
				LatestTdscdmaAttachAllowed = new TdscdmaAttachAllowed(utcTime, ProviderInstanceIdentity);
				Send(LatestTdscdmaAttachAllowed);
			}
		}

		/// <summary>
		/// The most recent available TdscdmaAttachAllowed information element.
		/// </summary>
		protected TdscdmaAttachAllowed LatestTdscdmaAttachAllowed { get; private set; }
	}

	#endregion
}
