using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using NORRIRA.Business.Positioning;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Instrumentation;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Instrumentation.Components;
using NORRIRA.Refinement.Subscription;
using SubscriptionToken = NORRIRA.Domain.Refinement.SubscriptionToken;

namespace NORRIRA.Components
{
	/// <summary>
	/// This class provides a way to access the current position.
	/// </summary>
	public class PositionProvider: IPositionProvider, INotifyPropertyChanged
	{
		#region Fields
		private const string denotationSingle = "single";

		private readonly List<SubscriptionToken> tokens;
		private readonly IPositionInstrumentationProvider instrumentationProvider;
		private readonly IServiceProviderManager serviceProviderManager;

        private readonly IImagePositionReferenceRepository imagePositionReferenceRepository;

        private readonly object syncRoot;
		#endregion Fields

		#region Events
		public event PropertyChangedEventHandler PropertyChanged = delegate { };

		public event EventHandler<EventArgs> PreferredProviderChanged = delegate { };
		#endregion Events

		#region Constructors
		public PositionProvider(ISubscriptionBroker broker, IPositionInstrumentationProvider instrumentationProvider, IServiceProviderManager serviceProviderManager, IImagePositionReferenceRepository imagePositionReferenceRepository)
		{
			this.activeProvider = ProviderCompoundIdentity.Empty;
			this.tokens = new List<SubscriptionToken>();
			this.syncRoot = new object();
			this.instrumentationProvider = instrumentationProvider;
			this.serviceProviderManager = serviceProviderManager;
			((IInstrumentationProvider)this.instrumentationProvider).InstanceDescription = TextCodec.Transform("", 31971);
			this.imagePositionReferenceRepository = imagePositionReferenceRepository;
			this.InitializeTrack();

			this.tokens.Add(broker.Subscribe<InformationElement.Pinpoint>(new InformationElementView<InformationElement.Pinpoint>(this.OnPinpointReceived)));
			this.tokens.Add(broker.Subscribe<InformationElement.GeographicalPosition>(new InformationElementView<InformationElement.GeographicalPosition>(this.OnGeographicalPositionReceived)));
			this.tokens.Add(broker.Subscribe<InformationElement.Speed>(new InformationElementView<InformationElement.Speed>(this.OnSpeedReceived)));
			this.tokens.Add(broker.Subscribe<InformationElement.FixIndicator>(new InformationElementView<InformationElement.FixIndicator>(this.OnFixIndicatorReceived)));
			this.tokens.Add(broker.Subscribe<InformationElement.Heading>(new InformationElementView<InformationElement.Heading>(this.OnHeadingReceived)));
			this.tokens.Add(broker.Subscribe<InformationElement.NumberOfSatellites>(new InformationElementView<InformationElement.NumberOfSatellites>(this.OnNumberOfSatellitesReceived)));
			this.tokens.Add(broker.Subscribe<InformationElement.QualityIndicator>(new InformationElementView<InformationElement.QualityIndicator>(this.OnQualityIndicatorReceived)));
			this.tokens.Add(broker.Subscribe<InformationElement.Latitude>(new InformationElementView<InformationElement.Latitude>(latitude => { })));
			this.tokens.Add(broker.Subscribe<InformationElement.Longitude>(new InformationElementView<InformationElement.Longitude>(longitude => { })));
			this.tokens.Add(broker.Subscribe<InformationElement.Altitude>(new InformationElementView<InformationElement.Altitude>(altitude => { })));
		}
		#endregion Constructors

		#region Properties
		#region Current values
		private GeographicalPosition currentGeoPosition;
        public GeographicalPosition CurrentPosition {
            get { return this.currentGeoPosition; }
            private set {
                if (!object.Equals(value, this.currentGeoPosition)) {
                    this.currentGeoPosition = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CurrentPosition"));
                }
            }
        }

		private PixelPosition currentPixelPosition;
        public PixelPosition CurrentPixelPosition {
            get { return this.currentPixelPosition; }
            private set {
                if (!object.Equals(value, this.currentPixelPosition)) {
                    this.currentPixelPosition = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CurrentPixelPosition"));
                }
            }
        }

		private Speed currentSpeed;
        public Speed CurrentSpeed {
            get { return this.currentSpeed; }
            private set {
                if (!object.Equals(value, this.currentSpeed)) {
                    this.currentSpeed = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CurrentSpeed"));
                }
            }
        }

		private FixIndicator currentFixIndicator;
        public FixIndicator CurrentFixIndicator {
            get { return this.currentFixIndicator; }
            private set {
                if (!object.Equals(value, this.currentFixIndicator)) {
                    this.currentFixIndicator = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CurrentFixIndicator"));
                }
            }
        }

		private Heading currentHeading;
        public Heading CurrentHeading {
            get { return this.currentHeading; }
            private set {
                if (!object.Equals(value, this.currentHeading)) {
                    this.currentHeading = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CurrentHeading"));
                }
            }
        }

		private int currentNumberOfSatellites;
        public int CurrentNumberOfSatellites {
            get { return this.currentNumberOfSatellites; }
            private set {
                if (!object.Equals(value, this.currentNumberOfSatellites)) {
                    this.currentNumberOfSatellites = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CurrentNumberOfSatellites"));
                }
            }
        }

		private QualityIndicator currentQualityIndicator;
        public QualityIndicator CurrentQualityIndicator {
            get { return this.currentQualityIndicator; }
            private set {
                if (!object.Equals(value, this.currentQualityIndicator)) {
                    this.currentQualityIndicator = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CurrentQualityIndicator"));
                }
            }
        }

		private GeographicalPosition lastValidPosition;
        public GeographicalPosition LastValidPosition {
            get { return this.lastValidPosition; }
            private set {
                if (!object.Equals(value, this.lastValidPosition)) {
                    this.lastValidPosition = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LastValidPosition"));
                }
            }
        }

		private UtcTime lastValidPositionTime;
        public UtcTime LastValidPositionTime {
            get { return this.lastValidPositionTime; }
            private set {
                if (!object.Equals(value, this.lastValidPositionTime)) {
                    this.lastValidPositionTime = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LastValidPositionTime"));
                }
            }
        }

		private PixelPosition lastValidPixelPosition;
        public PixelPosition LastValidPixelPosition {
            get { return this.lastValidPixelPosition; }
        }

		private UtcTime lastValidPixelPositionTime;
        public UtcTime LastValidPixelPositionTime {
            get { return this.lastValidPixelPositionTime; }
        }

		private ITrack track;
		#endregion Current values

		private Identity activeProvider;
        public Identity Identity {
			internal set
			{
				if (null == value)
				{
					value = ProviderCompoundIdentity.Empty;
				}

				if (!this.activeProvider.Equals(value))
				{

					this.activeProvider = value;
				}
			}

			get { return this.activeProvider; }
		}

		/// <summary>
		/// Gets the last valid provider.
		/// </summary>
		/// <value>The last valid provider.</value>
        public Identity LastValidPinpointIdentity {
			get { return this.lastValidNonCompoundProvider; }
			private set
			{
				if (null == value)
				{
					value = ProviderCompoundIdentity.Empty;
				}

				if (!object.Equals(this.lastValidNonCompoundProvider, value))
				{
					this.lastValidNonCompoundProvider = value;
				}
			}
		}

		private Identity lastValidNonCompoundProvider;

        /// <summary>
        /// Gets a value indicating whether this instance is a pinpoint provider. A pinpoint provider
        /// provides information about the location the user has manually selected for display.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a pinpoint provider; otherwise, <c>false</c>.
        /// </value>
		public bool IsPinpointProvider
		{
            get { return this.isPinpointProvider; }
            private set
			{
				if (value != this.isPinpointProvider)
				{
					this.isPinpointProvider = value;
				}
			}
		}
        private bool isPinpointProvider;
		#endregion Properties

		#region Position queries
		public GeographicalPosition GetPosition(UtcTime time)
		{
			return this.CurrentPosition;
		}

		public Speed GetSpeed(UtcTime time)
		{
			return this.CurrentSpeed;
		}

		public FixIndicator GetFixIndicator(UtcTime time)
		{
			return this.CurrentFixIndicator;
		}

		public Heading GetHeading(UtcTime time)
		{
			return this.CurrentHeading;
		}

		public int GetNumberOfSatellites(UtcTime time)
		{
			return this.CurrentNumberOfSatellites;
		}

		public QualityIndicator GetQualityIndicator(UtcTime time)
		{
			return this.CurrentQualityIndicator;
		}
		#endregion Position queries

		#region Information Element subscriptions
		private void OnGeographicalPositionReceived(InformationElement.GeographicalPosition geographicalPosition)
		{
			this.OnIeChange(geographicalPosition, this.SetPosition);
		}

		private void OnPinpointReceived(InformationElement.Pinpoint pinpoint)
		{
			this.OnIeChange(pinpoint, this.SetPinpoint);
		}

		private void OnSpeedReceived(InformationElement.Speed speed)
		{
			this.OnIeChange(speed, this.SetSpeed);
		}

		private void OnFixIndicatorReceived(InformationElement.FixIndicator fixIndicator)
		{
			this.OnIeChange(fixIndicator, this.SetFixIndicator);
		}

		private void OnHeadingReceived(InformationElement.Heading heading)
		{
			this.OnIeChange(heading, this.SetHeading);
		}

		private void OnNumberOfSatellitesReceived(InformationElement.NumberOfSatellites numberOfSatellites)
		{
			this.OnIeChange(numberOfSatellites, this.SetNumberOfSatellites);
		}

		private void OnQualityIndicatorReceived(InformationElement.QualityIndicator qualityIndicator)
		{
			this.OnIeChange(qualityIndicator, this.SetQualityIndicator);
		}
		#endregion Information Element subscriptions

		#region Information Element handlers
		private void OnIeChange<TIe>(TIe ie, Action<TIe> handler) where TIe : NORRIRA.Domain.Refinement.InformationElement
		{
			// Resolve identities. Assume registration before first change event
			if (IsPinpointProvider)
			{
                Identity nonCompoundProviderIdentity = ProviderCompoundIdentity.Empty;

				// Handle the pinpoint information element
				if (handler.Equals(new Action<InformationElement.Pinpoint>(this.SetPinpoint)))
                {
                    InformationElement.Pinpoint pinpointIe = ie as InformationElement.Pinpoint;

                    if (pinpointIe != null)
                    {
                        nonCompoundProviderIdentity = pinpointIe.ProviderIdentity;
                    }
                    
                    this.LastValidPinpointIdentity = nonCompoundProviderIdentity;
				}

				// If there is a valid provider
				if (Identity.Equals(nonCompoundProviderIdentity))
                {
                    //Get the time from the information element (which is represented as an offset)
					DateTimeOffset informationElementTime = ie.PerceivedTime;
					// Change to UTC using universal time
					UtcTime time = new UtcTime(informationElementTime.ToUniversalTime());
					// Time must always increase
					if (null == this.LastValidPixelPositionTime || time > this.LastValidPixelPositionTime)
					{
						this.lastValidPixelPositionTime = time;
						handler(ie);

                        // The instrumented properties are updated after the handler has completed because the
						// handler changes the current values.
						if (null != this.CurrentPosition)
						{
							// Update latitude and longitude instrumentation
							this.instrumentationProvider.Latitude(CurrentPosition.Latitude.ToString());
							this.instrumentationProvider.Longitude(CurrentPosition.Longitude.ToString());
						}
						if (null != this.CurrentSpeed)
						{
							// Update speed instrumentation
							this.instrumentationProvider.Speed(((int)this.CurrentSpeed.KilometersPerHour).ToString(CultureInfo.InvariantCulture));
						}
					}
				}

			}
			// There is no pinpoint provider, so the position information of the assigned provider is handled
			else
			{
                Identity informationElementIdentity = ie.ProviderIdentity.NonCompoundProviderIdentity();
                
                if (Identity.Equals(informationElementIdentity)) {
                    // Get the time from the information element (which is represented as an offset)
                    DateTimeOffset informationElementTime = ie.PerceivedTime;
                    // Change to UTC using universal time
                    UtcTime time = new UtcTime(informationElementTime.ToUniversalTime());
                    // Time must always increase
                    if (null == this.LastValidPixelPositionTime || time > this.LastValidPixelPositionTime) {
                        handler(ie);
                    }
                }
                // Otherwise this provider is not the assigned provider
                // so we should not inform the client application
            }
        }

		private void SetPosition(InformationElement.GeographicalPosition geographicalPosition)
		{
		}

		private void SetPinpoint(InformationElement.Pinpoint pinpoint)
		{
		}

		private void SetSpeed(InformationElement.Speed speed)
		{
		}

		private void SetFixIndicator(InformationElement.FixIndicator fixIndicator)
		{
		}

		private void SetHeading(InformationElement.Heading heading)
		{
		}

		private void SetNumberOfSatellites(InformationElement.NumberOfSatellites numberOfSatellites)
		{
		}

		private void SetQualityIndicator(InformationElement.QualityIndicator qualityIndicator)
		{
		}
		#endregion Information Element handlers

		#region IPositionProvider Members

        public void AssignPreferredProvider(ProviderCompoundIdentity identity, bool save) {
        }

        public string PersistentPreferredProvider {
            get { return null; }
        }

        public ProviderCompoundIdentity PreferredProvider {
            get { return null; }
            set { }
        }

		#endregion IPositionProvider Members

		#region Track handling
        private void InitializeTrack() {
        }
        public void InitializeTrack(NORRIRA.Domain.Route.IWaypointSet waypoints) {
        }
        public bool HasTrack
        {
            get { return null != this.track; }
        }
        #endregion Track handling
    }
}
