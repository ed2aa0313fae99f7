/*
 * Keeps the latest positioning values (geographical and pixel position, speed, fix, heading,
 * number of satellites and quality) from information elements the broker delivers, and raises
 * PropertyChanged for each value that actually changes. Every subscription callback goes through
 * OnIeChange, which accepts an element only if it comes from the selected provider and is newer
 * than the last accepted time, and then calls the matching Set handler. Setting PreferredProvider,
 * directly or through AssignPreferredProvider, decides both the identity elements are compared
 * with and whether pinpoint handling applies. A pinpoint can supply a missing geographical or
 * pixel position from an image's reference points. An optional track built from waypoints answers
 * GetPosition for a given time.
 */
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
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.Components
{
	/// <summary>
	/// This class provides a way to access the current position.
	/// </summary>
	public class PositionProvider: IPositionProvider, INotifyPropertyChanged
	{
		#region Fields
		private const string denotationSingle = "single";

		/// <summary>
		/// Holds the token the broker returns for each subscription made in the constructor.
		/// </summary>
		private readonly List<SubscriptionToken> tokens;
		/// <summary>
		/// Receives latitude, longitude and speed text only from the pinpoint branch of OnIeChange,
		/// after the handler has updated the current values.
		/// </summary>
		private readonly IPositionInstrumentationProvider instrumentationProvider;
		/// <summary>
		/// May be null; FindServiceProvider then returns null, so no provider is found, nothing
		/// counts as a pinpoint provider and no recurring identity is saved.
		/// </summary>
		private readonly IServiceProviderManager serviceProviderManager;

        /// <summary>
        /// May be null; SetPinpoint then skips the conversion between pixel and geographical
        /// positions, and the same repository is handed to Track.Create.
        /// </summary>
        private readonly IImagePositionReferenceRepository imagePositionReferenceRepository;

        /// <summary>
        /// Guards the comparison and swap of the preferred provider so that two concurrent
        /// assignments cannot interleave.
        /// </summary>
        private readonly object syncRoot;

		/// <summary>
		/// Holds the persisted recurring identity of the preferred provider, written by
		/// AssignPreferredProvider and read by PersistentPreferredProvider.
		/// </summary>
		private readonly Settings.PositionProviderSettings settings;

		/// <summary>
		/// Empty, never null, while no provider is selected; the setter below replaces null with
		/// Empty.
		/// </summary>
		private ProviderCompoundIdentity preferredProvider;
		#endregion Fields

		#region Events
		/// <summary>
		/// Both events start with an empty delegate, so they can be raised without a null check
		/// even when nobody listens.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged = delegate { };

		public event EventHandler<EventArgs> PreferredProviderChanged = delegate { };
		#endregion Events

		#region Constructors
		/// <summary>
		/// All fields are set before the broker subscriptions are made, so a callback arriving
		/// during construction already finds its collaborators, an Empty identity and no track.
		/// </summary>
		public PositionProvider(ISubscriptionBroker broker, IPositionInstrumentationProvider instrumentationProvider, IServiceProviderManager serviceProviderManager, IImagePositionReferenceRepository imagePositionReferenceRepository)
		{
			this.activeProvider = ProviderCompoundIdentity.Empty;
			this.preferredProvider = ProviderCompoundIdentity.Empty;
			this.settings = new Settings.PositionProviderSettings();
			this.tokens = new List<SubscriptionToken>();
			this.syncRoot = new object();
			this.instrumentationProvider = instrumentationProvider;
			this.serviceProviderManager = serviceProviderManager;
			((IInstrumentationProvider)this.instrumentationProvider).InstanceDescription = TextCodec.Transform("", 31971);
			this.imagePositionReferenceRepository = imagePositionReferenceRepository;
			this.InitializeTrack();

			// Each subscribed element type is routed to its own callback.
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
        /// <summary>
        /// Every current-value property below uses the same pattern: the private setter compares
        /// with object.Equals and raises PropertyChanged only on a real change, so repeating an
        /// identical value notifies nobody.
        /// </summary>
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
                // The int is boxed for object.Equals, which still compares values, so receiving 7
                // satellites twice raises one notification only.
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

		/// <summary>
		/// Changed only by a position that is valid in two dimensions, or by a pinpoint, so it
		/// keeps the last good fix when CurrentPosition turns invalid.
		/// </summary>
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

		/// <summary>
		/// Has no setter; SetPinpoint writes the field directly and raises its change notification
		/// itself.
		/// </summary>
		private PixelPosition lastValidPixelPosition;
        public PixelPosition LastValidPixelPosition {
            get { return this.lastValidPixelPosition; }
        }

		/// <summary>
		/// Acts as the time gate in OnIeChange for both branches, but only the pinpoint branch
		/// moves it forward.
		/// </summary>
		private UtcTime lastValidPixelPositionTime;
        public UtcTime LastValidPixelPositionTime {
            get { return this.lastValidPixelPositionTime; }
        }

		/// <summary>
		/// Null while no route is loaded, which makes GetPosition answer with the current position.
		/// </summary>
		private ITrack track;
		#endregion Current values

		/// <summary>
		/// The identity incoming elements are matched against; starts as Empty and is replaced
		/// through the Identity setter when the preferred provider changes.
		/// </summary>
		private Identity activeProvider;
        public Identity Identity {
			// A null value becomes Empty; the assignment raises no change event.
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
			// Set only in the pinpoint branch of OnIeChange, from the provider identity carried by
			// the pinpoint element, or Empty when it carries none.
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
            // Set by the PreferredProvider setter when the found service provider's model identity
            // is the pinpoint model; false while no provider is found.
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
			// A route's provider answers from the route's track, the live one with its current position.
			ITrack routeTrack = this.track;
			return null != routeTrack ? routeTrack.GetPositionAt(time) : this.CurrentPosition;
		}

		/// <summary>
		/// Unlike GetPosition, these queries ignore the time and return the most recent value
		/// received.
		/// </summary>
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
		/// <summary>
		/// Each callback hands its element and the matching Set handler to OnIeChange, which
		/// decides whether the handler runs at all.
		/// </summary>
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
		/// <summary>
		/// Two branches: in pinpoint mode the element's own provider identity is compared,
		/// otherwise its non-compound provider identity is. In both, an element passes only when
		/// its UTC perceived time is later than LastValidPixelPositionTime or no time has been
		/// recorded yet.
		/// </summary>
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
						// The time is recorded before the handler runs, so an element with the
						// same time arriving later is rejected even though the handler itself took
						// no lock.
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
                // Compound identities are reduced to their non-compound part so that they can be
                // compared with the selected Identity.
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

		// The handlers: an element out of context (no fix) leaves its current value unknown; a valid position is also
		// kept, with its time, as the last valid one.
		private void SetPosition(InformationElement.GeographicalPosition geographicalPosition)
		{
			// An element out of context is stored as GeographicalPosition.Invalid rather than
			// null, so listeners see that the fix was lost.
			GeographicalPosition position = geographicalPosition.InContext ? geographicalPosition.Value : GeographicalPosition.Invalid;
			this.CurrentPosition = position;
			// The time is set before the position, so a listener of LastValidPosition already
			// reads the matching LastValidPositionTime.
			if (null != position && position.ValidTwoDimensional)
			{
				this.LastValidPositionTime = new UtcTime(geographicalPosition.PerceivedTime.ToUniversalTime());
				this.LastValidPosition = position;
			}
		}

		// A pinpoint gives a geographical or a pixel position, or both; the image's reference points give the other.
		private void SetPinpoint(InformationElement.Pinpoint pinpoint)
		{
			if (!pinpoint.InContext || null == pinpoint.Value)
			{
				return;
			}

			GeographicalPosition position = pinpoint.Value.GeographicalPosition;
			PixelPosition pixelPosition = pinpoint.Value.PixelPosition;
			IImagePositionReference imageReference;
			// Conversion is attempted only when one of the two positions is missing, a repository
			// exists, the pinpoint names a non-empty image and that image's reference is found in
			// the repository.
			if ((null == position || null == pixelPosition) && null != this.imagePositionReferenceRepository
				&& pinpoint.Value.ImageReference != NORRIRA.IdentityRepository.Identity.Empty && this.imagePositionReferenceRepository.TryGetValue(pinpoint.Value.ImageReference, out imageReference))
			{
				// The geographical position is derived first, then the pixel position from the
				// possibly just-derived geographical one, using the same reference points.
				position = position ?? pixelPosition.ConvertTo<GeographicalPosition>(imageReference.ReferencePoints);
				pixelPosition = pixelPosition ?? position.ConvertTo<PixelPosition>(imageReference.ReferencePoints);
			}

			if (null != position)
			{
				this.CurrentPosition = position;
				// Any geographical position obtained from a pinpoint, given or derived, counts as
				// valid without the two-dimensional check SetPosition applies.
				this.LastValidPositionTime = new UtcTime(pinpoint.PerceivedTime.ToUniversalTime());
				this.LastValidPosition = position;
			}

			if (null != pixelPosition)
			{
				this.CurrentPixelPosition = pixelPosition;
				// The field is written directly because LastValidPixelPosition has no setter, so
				// the notification is raised on every pinpoint with a pixel position, even when
				// the value is unchanged.
				this.lastValidPixelPosition = pixelPosition;
				this.PropertyChanged(this, new PropertyChangedEventArgs("LastValidPixelPosition"));
			}
		}

		private void SetSpeed(InformationElement.Speed speed)
		{
			// Out-of-context speed and heading become null, which also skips the speed
			// instrumentation in OnIeChange.
			this.CurrentSpeed = speed.InContext ? speed.Value : null;
		}

		private void SetFixIndicator(InformationElement.FixIndicator fixIndicator)
		{
			// Out of context the fix reads FixIndicator.None and the quality FixNotAvailable
			// instead of keeping the previous value.
			this.CurrentFixIndicator = fixIndicator.InContext ? (FixIndicator)fixIndicator.Value : FixIndicator.None;
		}

		private void SetHeading(InformationElement.Heading heading)
		{
			this.CurrentHeading = heading.InContext ? heading.Value : null;
		}

		private void SetNumberOfSatellites(InformationElement.NumberOfSatellites numberOfSatellites)
		{
			// Out of context the satellite count falls to 0.
			this.CurrentNumberOfSatellites = numberOfSatellites.InContext ? numberOfSatellites.Value : 0;
		}

		private void SetQualityIndicator(InformationElement.QualityIndicator qualityIndicator)
		{
			this.CurrentQualityIndicator = qualityIndicator.InContext ? (QualityIndicator)qualityIndicator.Value : QualityIndicator.FixNotAvailable;
		}
		#endregion Information Element handlers

		#region IPositionProvider Members

        /// <summary>
        /// Makes <paramref name="identity"/> the preferred provider; with <paramref name="save"/> the provider's
        /// recurring identity is kept in the settings, so that it is preferred again when it is next attached.
        /// </summary>
        public void AssignPreferredProvider(ProviderCompoundIdentity identity, bool save) {
            // Runs the PreferredProvider setter first, so the identity and pinpoint mode are
            // already switched before anything is saved.
            this.PreferredProvider = identity;
            if (save) {
                IServiceProvider provider = this.FindServiceProvider(this.PreferredProvider);
                // Stores null when no service provider matches the identity, which clears the
                // persisted preference.
                this.settings.Preferred = null != provider ? provider.ProviderDescriptor.RecurringIdentity : null;
                this.settings.Save();
            }
        }

        public string PersistentPreferredProvider {
            get { return this.settings.Preferred; }
        }

        /// <summary>
        /// The provider whose elements give the position: its instance identity becomes <see cref="Identity"/>, which
        /// the elements are compared with.
        /// </summary>
        public ProviderCompoundIdentity PreferredProvider {
            get { return this.preferredProvider; }
            set {
                if (null == value) {
                    value = ProviderCompoundIdentity.Empty;
                }

                // Only the comparison and the field updates are locked; the events are raised
                // after the lock is released so handlers cannot block other assignments.
                lock (this.syncRoot) {
                    // Assigning the provider already selected returns without changing anything or
                    // raising events.
                    if (value == this.preferredProvider) {
                        return;
                    }

                    this.preferredProvider = value;
                    this.Identity = value;
                    IServiceProvider provider = this.FindServiceProvider(value);
                    // The pinpoint mode follows the provider's model, which decides which branch
                    // of OnIeChange handles the next elements.
                    this.IsPinpointProvider = null != provider && provider.ProviderDescriptor.ModelIdentity == NORRIRA.IdentityRepository.ServiceProvider.Pinpoint;
                }

                this.PropertyChanged(this, new PropertyChangedEventArgs("PreferredProvider"));
                this.PreferredProviderChanged(this, EventArgs.Empty);
            }
        }

        private IServiceProvider FindServiceProvider(ProviderCompoundIdentity identity) {
            // Returns null without asking the manager when there is no manager or the identity has
            // an empty instance part, e.g. for ProviderCompoundIdentity.Empty.
            return null == this.serviceProviderManager || identity.ProviderInstanceIdentity == NORRIRA.IdentityRepository.Identity.Empty
                ? null
                : this.serviceProviderManager.GetServiceProvider(identity.ProviderInstanceIdentity);
        }

		#endregion IPositionProvider Members

		#region Track handling
        private void InitializeTrack() {
            // Called from the constructor so that a new instance starts without a route track.
            this.track = null;
        }
        public void InitializeTrack(NORRIRA.Domain.Route.IWaypointSet waypoints) {
            // A null waypoint set removes the track, after which GetPosition falls back to
            // CurrentPosition.
            this.track = null == waypoints ? null : Track.Create(waypoints, this.imagePositionReferenceRepository);
        }
        public bool HasTrack
        {
            // True only after InitializeTrack was called with a non-null waypoint set.
            get { return null != this.track; }
        }
        #endregion Track handling
    }
}
