using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Services.Settings
{
	/// <summary>
	/// Trace route service settings.
	/// </summary>
	[Serializable]
	[SettingsProvider( typeof( PersistentSettingsProvider ) )]
	public class TraceRouteSettings : ServiceModel.Settings.ServiceSettings
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TraceRouteSettings"/> class.
		/// </summary>
		public TraceRouteSettings()
			: base( ServiceIdentity.TraceRoute, null )
		{
		}

		/// <summary>
		/// Gets or sets the remote target to test.
		/// </summary>
		/// <value>
		/// The remote target to test.
		/// </value>
		/// <remarks>
		/// This value is stored in your application's settings file.
		/// </remarks>
		[LocalizedDescription( "TraceRouteRemoteAddressDescription", typeof( Resources ) )]
		[UserScopedSetting]
		[LocalizedCategory( "StringGeneralCategory", typeof( Resources ) )]
		[LocalizedDisplayName( "TraceRouteRemoteAddressDisplayName", typeof( Resources ) )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		[BusinessObjectValidator]
		[SettingsSerializeAs( SettingsSerializeAs.String )]

		public NetworkAddress RemoteAddress
		{
			get
			{
				return ( NetworkAddress )this[ "RemoteAddress" ];
			}

			set
			{
				this[ "RemoteAddress" ] = value;
			}
		}

		/// <summary>
		/// Gets or sets a value that specifies the number of nodes to sample.
		/// </summary>
		/// <value>
		/// The maximum number of hops to sample.
		/// </value>
		/// <remarks>
		/// This value is stored in your application's settings file.
		/// </remarks>
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]

		[LocalizedDescription( "TraceRouteMaxNumberOfHopsDescription", typeof( Resources ) )]
		[LocalizedDisplayName( "TraceRouteMaxNumberOfHopsDisplayName", typeof( Resources ) )]
		[LocalizedCategory( "StringGeneralCategory", typeof( Resources ) )]

		[UserScopedSetting]
		[RangeValidator( 1, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "StringInvalidNumberOfHops", MessageTemplateResourceType = typeof( Resources ) )]
		public int MaximumNumberOfHops
		{
			get
			{
				return ( int )this[ "MaximumNumberOfHops" ];
			}

			set
			{
				this[ "MaximumNumberOfHops" ] = value;
			}
		}

		/// <summary>
		/// Gets or sets the amount of time to wait for each echo reply message.
		/// </summary>
		/// <value>The amount of time to wait for each echo reply message.</value>
		/// <remarks>
		/// This value is stored in your application's settings file.
		/// </remarks>
		[LocalizedDescription( "TraceRouteHopTimeoutDescription", typeof( Resources ) )]
		[UserScopedSetting]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
		[LocalizedCategory( "StringGeneralCategory", typeof( Resources ) )]
		[LocalizedDisplayName( "TraceRouteHopTimeoutDisplayName", typeof( Resources ) )]
		public TimeSpan HopTimeout
		{
			get
			{
				return ( TimeSpan )this[ "HopTimeout" ];
			}

			set
			{
				this[ "HopTimeout" ] = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TraceRouteSettings"/> class.
		/// </summary>
		/// <param name="identity">The globally unique identifier used to create a
		/// unique settings file.</param>
		protected TraceRouteSettings( Guid identity )
			: base( identity, ServiceIdentity.TraceRoute, null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TraceRouteSettings"/>
		/// class using the specified serialization info and context.
		/// </summary>
		/// <param name="info">The serialization info for the new object instance.</param>
		/// <param name="context">The stream context for the new object instance.</param>
		protected TraceRouteSettings( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// Called when a new settings set is requested.
		/// </summary>
		/// <param name="identity">The globally unique identifier of the new set.</param>
		/// <returns>Returns a new settings set.</returns>
		protected override PersistentSettingsSet OnCreateSet( Guid identity )
		{
			return new TraceRouteSettings( identity );
		}
	}
}
