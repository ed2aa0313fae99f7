/*
 * Bridges managed positioning components to native structures. NativePositionWriter copies values
 * from information elements and from a position provider into a native position block. For each
 * field it sets a bit in the block's bitfield when the value is valid and clears it otherwise, so
 * readers of GetPosition can tell current fields from stale ones. Provider property changes are
 * routed by property name through one lookup table, and information elements by identity through a
 * second. PositionManager replays provider attach and detach events into native code on the
 * dispatcher thread that created it, and both classes unhook their handlers and drop their native
 * pointers on Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Integration.Base;

namespace NORRIRA.Integration.Common {

    #region NativePositionWriter

    internal partial class NativePositionWriter : IDisposable {

        /// <summary>
        /// Flags OR'd into positionPtr-&gt;bitfield, one per field, marking which fields of the
        /// native position currently hold valid values.
        /// </summary>
        const int OSTATSYS38API_POSITION_LATITUDE   = 0x0001;
        const int OSTATSYS38API_POSITION_LONGITUDE  = 0x0002;
        const int OSTATSYS38API_POSITION_ALTITUDE   = 0x0004;
        const int OSTATSYS38API_POSITION_HEADING    = 0x0008;
        const int OSTATSYS38API_POSITION_SPEED      = 0x0010;
        const int OSTATSYS38API_POSITION_SATELLITES = 0x0800;

        /// <summary>
        /// Flags written into positionPtr-&gt;quality by OnQualityIndicator, which sets at most one
        /// of them per call.
        /// </summary>
        const int OSTATSYS38API_QUALITY_GPS_FIX               = 0x0001;
        const int OSTATSYS38API_QUALITY_IONOSPHERE_CORRECTION = 0x0002;
        const int OSTATSYS38API_QUALITY_SIMULATION_MODE       = 0x0004;
        const int OSTATSYS38API_QUALITY_DGPS_FIX              = 0x0100;
        const int OSTATSYS38API_QUALITY_PADM_DATA             = 0x0200;

        /// <summary>
        /// UpdatersField maps provider property names to updaters and DispatcherField maps
        /// information-element identities to handlers; both must exist before InitializeHandlers or
        /// OnPropertyChanged run.
        /// </summary>
        Dictionary<String, UpdaterDelegate> UpdatersField;
        Dictionary<InformationElementIdentity, IeDelegate> DispatcherField;

        /// <summary>
        /// Property names without an entry in UpdatersField are ignored, so only names registered
        /// in InitializeHandlers trigger work.
        /// </summary>
        void OnPropertyChanged(Object sender, PropertyChangedEventArgs e) {
            if (UpdatersField.ContainsKey(e.PropertyName)) {
                UpdatersField[e.PropertyName]();
            }
        }

        void OnHeading(NORRIRA.Domain.Refinement.InformationElement ie) {
            // An element that is not in context becomes Heading.Invalid, so the heading flag is
            // cleared rather than left with a stale value.
            Heading h = Heading.Invalid;
            if (ie.InContext) {
                h = ((NORRIRA.InformationElement.Heading) ie).Value;
            }
            OnHeading(h);
        }

        void OnNumberOfSatellites(NORRIRA.Domain.Refinement.InformationElement ie) {
            // Out-of-context elements yield 0, which OnNumberOfSatellites treats as no satellite
            // count and clears the flag.
            Int32 n = 0;
            if (ie.InContext) {
                n = ((NORRIRA.InformationElement.NumberOfSatellites) ie).Value;
            }
            OnNumberOfSatellites(n);
        }

        void OnQualityIndicator(NORRIRA.Business.Positioning.QualityIndicator qi) {
            unsafe {
                // Masking with 0x0430 drops every quality flag the switch below can set, so each
                // call replaces the previous indicator instead of accumulating them; e.g. 0x0101
                // becomes 0x0000, and Gps then leaves 0x0002.
                positionPtr->quality &= 0x0430;
                switch (qi) {
                    // Undefined, NotAvailable and EstimatedMode set no flag, leaving only the bits
                    // kept by the mask.
                    case NORRIRA.Business.Positioning.QualityIndicator.Undefined:
                        break;
                    case NORRIRA.Business.Positioning.QualityIndicator.PreciseGps:
                        positionPtr->quality |= OSTATSYS38API_QUALITY_DGPS_FIX;
                        break;
                    case NORRIRA.Business.Positioning.QualityIndicator.Gps:
                        positionPtr->quality |= OSTATSYS38API_QUALITY_IONOSPHERE_CORRECTION;
                        break;
                    case NORRIRA.Business.Positioning.QualityIndicator.GpsWithCorrectionData:
                        positionPtr->quality |= OSTATSYS38API_QUALITY_PADM_DATA;
                        break;
                    case NORRIRA.Business.Positioning.QualityIndicator.NotAvailable:
                        break;
                    case NORRIRA.Business.Positioning.QualityIndicator.EstimatedMode:
                        break;
                    case NORRIRA.Business.Positioning.QualityIndicator.ManualInput:
                        positionPtr->quality |= OSTATSYS38API_QUALITY_GPS_FIX;
                        break;
                    case NORRIRA.Business.Positioning.QualityIndicator.Simulated:
                        positionPtr->quality |= OSTATSYS38API_QUALITY_SIMULATION_MODE;
                        break;
                }
            }
        }

        void OnSpeed(NORRIRA.Domain.Refinement.InformationElement ie) {
            Speed s = Speed.Invalid;
            if (ie.InContext) {
                s = ((NORRIRA.InformationElement.Speed) ie).Value;
            }
            OnSpeed(s);
        }

        void OnGeographicalPosition(NORRIRA.Domain.Refinement.InformationElement ie) {
            GeographicalPosition gp = GeographicalPosition.Invalid;
            if (ie.InContext) {
                gp = ((NORRIRA.InformationElement.GeographicalPosition)ie).Value;
            }
            OnGeographicalPosition(gp);
        }

        void OnPinpoint(NORRIRA.Domain.Refinement.InformationElement ie) {
            // Unlike the other element handlers there is no InContext check; the element is cast
            // directly to a Pinpoint.
            OnPinpoint(((NORRIRA.InformationElement.Pinpoint) ie).Value);
        }

        void OnPinpoint(NORRIRA.Refinement.Utility.PinpointInformation value) {
            // A missing pinpoint or position leaves all earlier position fields and flags
            // untouched instead of clearing them.
            if (value != null && value.GeographicalPosition != null) {
                OnGeographicalPosition(value.GeographicalPosition);
            }
        }

        /// <summary>
        /// Latitude, longitude and altitude are each handled on their own, so a partly invalid
        /// position updates the valid parts and clears the flags of the rest.
        /// </summary>
        void OnGeographicalPosition(NORRIRA.Business.Positioning.GeographicalPosition gp) {
            OnGeographicalPosition(gp.Latitude);
            OnGeographicalPosition(gp.Longitude);
            OnAltitude(gp.Altitude);
        }

        unsafe void OnAltitude(NORRIRA.Business.Positioning.Altitude z) {
            if (z.Meters.HasValue) {
                positionPtr->altitude = z.Meters.Value;
                positionPtr->bitfield |= OSTATSYS38API_POSITION_ALTITUDE;
            }
            else {
                // Clearing ANDs with 0xFFFF & ~flag, which removes that flag and any bits above
                // the low 16; e.g. 0x0807 with the altitude flag cleared becomes 0x0803.
                positionPtr->bitfield &= 0xFFFF & ~OSTATSYS38API_POSITION_ALTITUDE;
            }
        }

        unsafe void OnGeographicalPosition(NORRIRA.Business.Positioning.Latitude l) {
            if (l != NORRIRA.Business.Positioning.Latitude.Invalid) {
                // The latitude written is DecimalDegreeWithDirection, a single signed-style value,
                // not separate degrees and hemisphere.
                positionPtr->latitude = l.DecimalDegreeWithDirection;
                positionPtr->bitfield |= OSTATSYS38API_POSITION_LATITUDE;
            } else {
                positionPtr->bitfield &= 0xFFFF & ~OSTATSYS38API_POSITION_LATITUDE;
            }
        }

        unsafe void OnGeographicalPosition(NORRIRA.Business.Positioning.Longitude l) {
            if (l != NORRIRA.Business.Positioning.Longitude.Invalid) {
                positionPtr->longitude = l.DecimalDegreeWithDirection;
                positionPtr->bitfield |= OSTATSYS38API_POSITION_LONGITUDE;
            } else {
                positionPtr->bitfield &= 0xFFFF & ~OSTATSYS38API_POSITION_LONGITUDE;
            }
        }

        unsafe void OnHeading(NORRIRA.Business.Positioning.Heading value) {
            if (value != NORRIRA.Business.Positioning.Heading.Invalid) {
                positionPtr->heading  = value.Value;
                positionPtr->bitfield |= OSTATSYS38API_POSITION_HEADING;
            } else {
                positionPtr->bitfield &= 0xFFFF & ~OSTATSYS38API_POSITION_HEADING;
            }
        }

        unsafe void OnNumberOfSatellites(Int32 value) {
            // Zero or negative counts are treated as unknown and clear the satellite flag without
            // overwriting the stored count.
            if (value > 0) {
                positionPtr->satellites = value;
                positionPtr->bitfield |= OSTATSYS38API_POSITION_SATELLITES;
            } else {
                positionPtr->bitfield &= 0xFFFF & ~OSTATSYS38API_POSITION_SATELLITES;
            }
        }

        unsafe void OnSpeed(NORRIRA.Business.Positioning.Speed value) {
            if (value.IsValid) {
                // Speed is stored in meters per second as a Double.
                positionPtr->speed  = (Double)value.MetersPerSecond;
                positionPtr->bitfield |= OSTATSYS38API_POSITION_SPEED;
            }
            else {
                positionPtr->bitfield &= 0xFFFF & ~OSTATSYS38API_POSITION_SPEED;
            }
        }

        /// <summary>
        /// Subscribes to the provider's PropertyChanged, then refreshes at once so the native
        /// position reflects this provider without waiting for a change event.
        /// </summary>
        public void SetPositionProvider(NORRIRA.Domain.Components.IPositionProvider pp) {
            positionProvider_ = pp;
            positionProvider_.PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);

            // Use the newly attached provider even if there was a provider earlier.
            UpdatePosition();
        }


        /// <summary>
        /// Requires SetPositionProvider to have run first. A track lookup happens only when the
        /// provider has a track and the time is not UtcTime.MinValue. An Invalid result is skipped
        /// entirely, so the flags keep their previous state rather than being cleared, and the same
        /// native pointer is returned either way.
        /// </summary>
        public unsafe position* GetPosition(UtcTime utcTime) {
            if (positionProvider_.HasTrack && utcTime != UtcTime.MinValue) {
                NORRIRA.Business.Positioning.GeographicalPosition gp = positionProvider_.GetPosition(utcTime);
                if (gp != NORRIRA.Business.Positioning.GeographicalPosition.Invalid) {
                    OnGeographicalPosition(gp.Latitude);
                    OnGeographicalPosition(gp.Longitude);
                    OnAltitude(gp.Altitude);
                }
            }
            return positionPtr;
        }

        /// <summary>
        /// Returns the block as last written, without consulting the provider; after Dispose it is
        /// null.
        /// </summary>
        public unsafe position* GetPosition() {
            return positionPtr;
        }

        public NORRIRA.IdentityRepository.Identity ProviderIdentity {
            get { return positionProvider_.Identity; }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so this must run only once per instance.
        /// </summary>
        void InitializeHandlers() {
            UpdatersField.Add("PreferredProvider", new UpdaterDelegate(UpdatePosition));
            DispatcherField.Add(InformationElementIdentity.FixIndicator, new IeDelegate(OnFixIndicator));
            DispatcherField.Add(InformationElementIdentity.Heading, new IeDelegate(OnHeading));
            DispatcherField.Add(InformationElementIdentity.NumberOfSatellites, new IeDelegate(OnNumberOfSatellites));
            DispatcherField.Add(InformationElementIdentity.QualityIndicator, new IeDelegate(OnQualityIndicator));
            DispatcherField.Add(InformationElementIdentity.Speed, new IeDelegate(OnSpeed));
            DispatcherField.Add(InformationElementIdentity.GeographicalPosition, new IeDelegate(OnGeographicalPosition));
            DispatcherField.Add(InformationElementIdentity.Pinpoint, new IeDelegate(OnPinpoint));
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing) {
            if (disposing) {
                // Dispose managed resources here.
                Clean();
            } else {
                Clean();
            }
        }


        private delegate void UpdaterDelegate();

        private delegate void IeDelegate(NORRIRA.Domain.Refinement.InformationElement ie);

        unsafe position*           positionPtr;
        unsafe IntegrationObject*  integrationObjectPtr;

        unsafe void Clean() {
            // The position block is handed to Module1.delete and the field nulled, so later
            // GetPosition calls return null.
            Module1.delete(positionPtr);
            positionPtr = null;

            // A new delegate for the same target and method compares equal, so this removes the
            // handler added in SetPositionProvider.
            positionProvider_.PropertyChanged -= new PropertyChangedEventHandler(OnPropertyChanged);
            positionProvider_ = null;
        }

        NORRIRA.Domain.Components.IPositionProvider positionProvider_;



        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    #endregion NativePositionWriter

    #region PositionManager

    /// <summary>
    /// Forwards provider attach and detach events from the domain position manager to native code
    /// through a CommonResource pointer.
    /// </summary>
    internal class PositionManager : IDisposable {

        public unsafe PositionManager(CommonResource* pManager) {
            this.manager_ = pManager;
            
            this.positionManager_ = DomainResolver.Instance.PositionManager;
            // Captures the constructing thread's dispatcher; attach and detach work always runs on
            // that thread, so the object must be created on the thread that should handle them.
            this.dispatcher_      = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            positionManager_.ProviderAttached += new EventHandler<PositionProviderEventArgs>(OnProviderAttached);
            positionManager_.ProviderDetached += new EventHandler<PositionProviderEventArgs>(OnProviderDetached);
        }

        public NORRIRA.Domain.Components.IPositionProvider GetPositionProvider(NORRIRA.IdentityRepository.Identity identity) {
            return positionManager_.GetPositionProvider(identity);
        }

        private void OnProviderAttached(Object sender, PositionProviderEventArgs e) {
            Object[] args = new Object[] { sender, e };
            // BeginInvoke queues the call and returns at once; the argument array order must match
            // ProviderDelegate's parameters.
            dispatcher_.BeginInvoke(new ProviderDelegate(AttachProvider), args);
        }

        private void OnProviderDetached(Object sender, PositionProviderEventArgs e) {
            Object[] args = new Object[] { sender, e };
            dispatcher_.BeginInvoke(new ProviderDelegate(DetachProvider), args);
        }

        private unsafe void AttachProvider(Object sender, PositionProviderEventArgs e) {
            // Copying manager_ into a local makes the null check and the call see the same value;
            // calls queued before Clean run later and find null, so they do nothing.
            CommonResource* manager = manager_;
            if (manager != null) {
                Module1.AttachProvider(manager, sender, e);
            }
        }

        private unsafe void DetachProvider(Object sender, PositionProviderEventArgs e) {
            CommonResource* manager = manager_;
            if (manager != null) {
                Module1.DetachProvider(manager, sender, e);
            }
        }

        /// <summary>
        /// Unsubscribes from both events and nulls manager_, which turns any still-queued
        /// AttachProvider or DetachProvider calls into no-ops.
        /// </summary>
        unsafe void Clean() {
            positionManager_.ProviderAttached -= new EventHandler<PositionProviderEventArgs>(OnProviderAttached);
            positionManager_.ProviderDetached -= new EventHandler<PositionProviderEventArgs>(OnProviderDetached);
            manager_ = null;
        }

        unsafe CommonResource*  manager_;
        NORRIRA.Domain.Components.IPositionManager   positionManager_;

        System.Windows.Threading.Dispatcher       dispatcher_;


        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing){
            if (disposing) {
                // Dispose managed resources here.
                Clean();
            } else {
                Clean();
            }
        }

        /// <summary>
        /// Signature shared by AttachProvider and DetachProvider so they can be queued on the
        /// dispatcher with an object array of arguments.
        /// </summary>
        private delegate void ProviderDelegate(Object sender, PositionProviderEventArgs e);
    }
    #endregion PositionManager
}
