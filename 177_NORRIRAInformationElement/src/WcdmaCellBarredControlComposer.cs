namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;

	[ComposesInformationElement( WcdmaCellBarredControlDescriptor.OneAndOnlyInstanceKey )]
	public abstract class WcdmaCellBarredControlComposer : Composer
	{
		#region Methods

		/// <summary>Creates an WcdmaCellBarredControl IE if latest informationelement is out of context or its value differ from the supplied value.</summary>
		protected void CreateIfChanged( UtcTime utcTime, MobileBehaviorModified value )
		{
			// Null is tested first, so the later checks never dereference a missing item. A lost
			// context or a changed value sends a new item.
			if ( LatestWcdmaCellBarredControl == null || !LatestWcdmaCellBarredControl.InContext || LatestWcdmaCellBarredControl.Value != value )
			{
				LatestWcdmaCellBarredControl = new WcdmaCellBarredControl( utcTime, ProviderInstanceIdentity, value );
				Send( LatestWcdmaCellBarredControl );
			}
		}

		/// <summary>Creates a clone of LatestWcdmaCellBarredControl if its out of context.</summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			if ( InformationElement.IsNotNullAndInContext( LatestWcdmaCellBarredControl ) )
			{
				// Ends the context with a value-less item. It is only sent while the stored item
				// is in context, so ending twice sends once.
				LatestWcdmaCellBarredControl = new WcdmaCellBarredControl( utcTime, ProviderInstanceIdentity );
				Send( LatestWcdmaCellBarredControl );
			}
		}

		/// <summary>Gets or sets the LatestWcdmaCellBarredControl IE held by the Composer.</summary>
		protected WcdmaCellBarredControl LatestWcdmaCellBarredControl
		{
			get { return m_latest; }
			private set { m_latest = value; }
		}

		#endregion

		#region Fields

		/// <summary>
		/// Starts as null, so the first CreateIfChanged always sends.
		/// </summary>
		private WcdmaCellBarredControl m_latest = null;

		#endregion
	}
}
