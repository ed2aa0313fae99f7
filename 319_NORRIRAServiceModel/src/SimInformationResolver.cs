/*
 * Finds the phone number of a detector, identified by the "ESN" entry of a service provider's
 * descriptor. The constructor resolves two optional services from the Unity container once.
 * ResolvePhoneNumber tries the sim information provider first. Only when that provider is absent
 * does it try the enhanced detector table and then the service's "ServicePhoneNumber" setting. A
 * missing or blank number becomes an empty PhoneNumber. Exceptions are traced and not rethrown,
 * and the value found so far is returned.
 */
using System;
using Microsoft.Practices.Unity;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Core.Container;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Provides the actual phone number used by the detector.
	/// </summary>
	/// <remarks>
	/// If no sim information provider domain module is loaded the available content of the current
	/// service settings is used instead.
	/// </remarks>
	public sealed class SimInformationResolver
	{
		#region Constructors
		public SimInformationResolver( IUnityContainer container )
		{
			// Either field may be left null here, and ResolvePhoneNumber checks each one before
			// using it.
			this.simInformationProvider = container.ResolveSafe<ISimInformationProvider>();
			this.enhancedDetectorInformation = container.ResolveSafe<IEnhancedDetectorInformation>();
		}
		#endregion

		#region Functions
		public PhoneNumber ResolvePhoneNumber( ITracer tracer, Domain.ServiceModel.IServiceProvider serviceProvider )
		{
			Enforce.ArgumentNotNull( tracer, "tracer" );

			PhoneNumber phoneNumber = null;
			try
			{
				// A null serviceProvider or a null "ESN" entry throws here, and the catch below
				// handles it.
				String serialNumber = serviceProvider.ProviderDescriptor[ "ESN" ].ToString();
				if( this.simInformationProvider != null )
				{
					phoneNumber = this.simInformationProvider.GetPhoneNumber( serialNumber );
					tracer.Write( "GPS phone number by module '{0}' : {1}", serialNumber, ( phoneNumber == null ) ? "-" : phoneNumber.ToString() );
				}
				else
				{
					// This branch runs only when no provider module is loaded. A loaded module's
					// answer is final even when it is null, and such a null still reaches the
					// empty fallback below.
					if( this.enhancedDetectorInformation != null )
					{
						// If the serial number is not in the table, TryGetValue sets phoneNumber
						// to null, so the settings fallback runs next.
						this.enhancedDetectorInformation.PhoneNumbers.TryGetValue( serialNumber, out phoneNumber );
						tracer.Write( "GPS phone number by enhanced detector and serial number '{0}': {1}", serialNumber, ( phoneNumber == null ) ? "-" : phoneNumber.ToString() );
					}

					if( phoneNumber == null )
					{
						phoneNumber = serviceProvider.Settings[ "ServicePhoneNumber" ] as PhoneNumber;
						tracer.Write( "GPS phone number by settings : {0}", ( phoneNumber == null ) ? "-" : phoneNumber.ToString() );
					}
				}

				// Blank content counts as no number, so a number whose content is " " is also
				// replaced by an empty PhoneNumber.
				if( phoneNumber == null || String.IsNullOrWhiteSpace( phoneNumber.Content ) )
				{
					phoneNumber = new PhoneNumber( String.Empty );
					tracer.Write( "No phone number available!" );
				}
			}
			catch( Exception e )
			{
				tracer.Write( TraceEventType.Error, "Failed resolving phone number : {0}", e );
			}

			return phoneNumber;
		}
		#endregion

		#region Fields
		private readonly ISimInformationProvider simInformationProvider;
		private readonly IEnhancedDetectorInformation enhancedDetectorInformation;
		#endregion
	}
}
