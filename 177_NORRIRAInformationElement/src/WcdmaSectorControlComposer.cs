namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;

	[ComposesInformationElement( WcdmaSectorControlDescriptor.OneAndOnlyInstanceKey )]
	public abstract class WcdmaSectorControlComposer : Composer
	{
		#region Methods

		/// <summary>Creates an WcdmaSectorControl IE if latest informationelement is out of context or its value differ from the supplied value.</summary>
		protected void CreateIfChanged( UtcTime utcTime, MobileBehaviorModified value )
		{
			// Null is tested first, so the value and context checks never dereference a missing
			// item. Either a changed value or a lost context sends a new item.
			if ( LatestWcdmaSectorControl == null || LatestWcdmaSectorControl.Value != value || !LatestWcdmaSectorControl.InContext )
			{
				LatestWcdmaSectorControl = new WcdmaSectorControl( utcTime, ProviderInstanceIdentity, value );
				Send( LatestWcdmaSectorControl );
			}
		}

		/// <summary>Creates a clone of LatestWcdmaSectorControl if its out of context.</summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			if ( InformationElement.IsNotNullAndInContext( LatestWcdmaSectorControl ) )
			{
				// Ends the context with a value-less item. It is only sent while the stored item
				// is in context, so ending twice sends once.
				LatestWcdmaSectorControl = new WcdmaSectorControl( utcTime, ProviderInstanceIdentity );
				Send( LatestWcdmaSectorControl );
			}
		}

		#endregion

		#region Properties

		/// <summary>Gets or sets the LatestWcdmaSectorControl IE held by the Composer.</summary>
		protected WcdmaSectorControl LatestWcdmaSectorControl
		{
			get { return m_latestWcdmaSectorControl; }
			private set { m_latestWcdmaSectorControl = value; }
		}

		#endregion

		#region Fields

		/// <summary>
		/// Null until the first item is sent, so the first CreateIfChanged always sends.
		/// </summary>
		private WcdmaSectorControl m_latestWcdmaSectorControl;

		#endregion
	}
}
