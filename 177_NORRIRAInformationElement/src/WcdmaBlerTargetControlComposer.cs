namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Composer;

	[ComposesInformationElement( WcdmaBlerTargetControlDescriptor.OneAndOnlyInstanceKey )]
	public abstract class WcdmaBlerTargetControlComposer : Composer
	{
		#region Methods

		/// <summary>Creates an WcdmaBlerTargetControl IE if latest informationelement is out of context or its value differ from the supplied value.</summary>
		protected void CreateIfChanged( UtcTime utcTime, Byte value )
		{
			// A different byte value, or a missing or out-of-context previous item, sends a new
			// item. Equal values in context are dropped.
			if ( !InformationElement.IsNotNullAndInContext( LatestWcdmaBlerTargetControl ) || LatestWcdmaBlerTargetControl.Value.CompareTo( value ) != 0 )
			{
				LatestWcdmaBlerTargetControl = new WcdmaBlerTargetControl( utcTime, ProviderInstanceIdentity, value );
				Send( LatestWcdmaBlerTargetControl );
			}
		}

		/// <summary>Creates a clone of LatestWcdmaBlerTargetControl if its out of context.</summary>
		protected void CreateOutOfContext( UtcTime utcTime )
		{
			if ( InformationElement.IsNotNullAndInContext( LatestWcdmaBlerTargetControl ) )
			{
				// This value-less item ends the context. It is only sent when the stored item is
				// still in context, so ending twice sends once.
				LatestWcdmaBlerTargetControl = new WcdmaBlerTargetControl( utcTime, ProviderInstanceIdentity );
				Send( LatestWcdmaBlerTargetControl );
			}
		}

		#endregion

		#region Properties

		/// <summary>Gets or sets the LatestWcdmaBlerTargetControl IE held by the Composer.</summary>
		protected WcdmaBlerTargetControl LatestWcdmaBlerTargetControl
		{
			get { return m_latest; }
			private set { m_latest = value; }
		}

		#endregion

		#region Fields

		/// <summary>
		/// Null until the first item is sent, so the first CreateIfChanged always sends.
		/// </summary>
		private WcdmaBlerTargetControl m_latest;

		#endregion
	}
}
