namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Registers this composer as the producer of items keyed by the band control descriptor.
	/// </summary>
	[ComposesInformationElement( WcdmaBandControlDescriptor.OneAndOnlyInstanceKey )]
	public abstract class WcdmaBandControlComposer : Composer
	{
		#region Methods

		/// <summary>Creates an WcdmaBandControl IE if latest informationelement is out of context or its value differ from the supplied value.</summary>
		protected void CreateIfChanged( UtcTime utcTime, MobileBehaviorModified value )
		{
			// A new item is sent when there is no previous item, the previous one has left its
			// context, or the value differs. An unchanged value that is still in context sends
			// nothing.
			if ( !InformationElement.IsNotNullAndInContext( LatestWcdmaBandControl ) || LatestWcdmaBandControl.Value.CompareTo( value ) != 0 )
			{
				LatestWcdmaBandControl = new WcdmaBandControl( utcTime, ProviderInstanceIdentity, value );
				Send( LatestWcdmaBandControl );
			}
		}

		/// <summary>Creates a clone of LatestWcdmaBandControl if its out of context.</summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			if ( InformationElement.IsNotNullAndInContext( LatestWcdmaBandControl ) )
			{
				// Built without a value to mark the end of context. It is only sent while the
				// stored item is in context, so it never repeats for an item that has already
				// ended.
				LatestWcdmaBandControl = new WcdmaBandControl( utcTime, ProviderInstanceIdentity );
				Send( LatestWcdmaBandControl );
			}
		}

		/// <summary>Gets or sets the LatestWcdmaBandControl IE held by the Composer.</summary>
		protected WcdmaBandControl LatestWcdmaBandControl
		{
			get { return m_latestWcdmaBandControl; }
			private set { m_latestWcdmaBandControl = value; }
		}

		#endregion

		#region Fields

		private WcdmaBandControl m_latestWcdmaBandControl;

		#endregion
	}
}
