using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.PinpointMap.MtuLogfile;
using NORRIRA.ServiceModel;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Written (it stood nowhere; the player's domain modules register it, PocketIndoor builds on it): the route of an
    /// MTU logfile, played message by message. The logfile is read with 128's reader; each mobile log frame is one
    /// message of the route, its data a frame of <see cref="FrameProducer"/> at the frame's time, in file order. A
    /// route is read under its kind's licence (the class's IdentityRepositoryLicense), which the licence manager
    /// grants or refuses with a LicenseException when the route is made. Guess: the licence of the MTU kind is the
    /// one TPZ and PocketIndoor, MTU routes themselves, carry.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [IdentityRepositoryLicense("{6F19533B-023F-4c77-9997-39A35DC97272}", "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}")]
    public class MTU : IDisposableImpl, IRoute2
    {
        private readonly List<string> supportedExtensions;
        private readonly List<Frame> frames = new List<Frame>();
        private readonly IUnityContainer container;
        private readonly NORRIRA.Route.Content content;
        private System.ComponentModel.License license;
        private bool complete;

        public MTU(IUnityContainer container)
            : this(container, Identity.NewIdentity(), new List<string> { ".mtu" })
        {
        }

        protected MTU(IUnityContainer container, Identity routeReaderIdentity, List<string> supportedExtensions)
        {
            license = NORRIRA.Domain.License.LicenseManager.GetLicense(this);
            this.supportedExtensions = supportedExtensions;
            this.container = container;
            content = new NORRIRA.Route.Content(container, routeReaderIdentity);
        }

        public static string ContainerName
        {
            get { return Resources.MtuContainer; }
        }

        public event EventHandler<RouteEventArgs> Closed = (s, e) => { };

        public Identity Identity
        {
            get { return content.Identity; }
        }

        public Uri Uri { get; private set; }

        public IEnumerable<string> SupportedExtensions
        {
            get { return supportedExtensions; }
        }

        public IEnumerable<Attachment> Attachments
        {
            get { return Enumerable.Empty<Attachment>(); }
        }

        public bool Complete
        {
            get { return complete; }
        }

        public IContent Content
        {
            get { return content; }
        }

        public X509Certificate SignerCertificate
        {
            get { return null; }
        }

        public X509Certificate CipheringCertificate
        {
            get { return null; }
        }

        public virtual IMapSet Maps
        {
            get { return null; }
        }

        public IWaypointSet WaypointRoute
        {
            get { return null; }
        }

        public virtual IWaypointSet WaypointTrack { get; set; }

        public IEnumerable<IServiceProviderInformation> ServiceProviders
        {
            get { return Enumerable.Empty<IServiceProviderInformation>(); }
        }

        public IEnumerable<Event> Events
        {
            get { return Enumerable.Empty<Event>(); }
        }

        /// <summary>
        /// The route's messages in file order, each frame identified by the decoders registered for its producer.
        /// </summary>
        public IEnumerable<IIdentifiable> Elements
        {
            get
            {
                var manager = container.ResolveSafe<IMessageIdentificationManager>();
                var identifiers = manager != null ? manager.GetIdentifiers(new[] { FrameProducer }) : new List<IMessageIdentifier>();
                foreach (var frame in frames.ToList())
                {
                    Message message = null;
                    foreach (var identifier in identifiers)
                    {
                        message = identifier.IdentifyMessage(frame);
                        if (message != null && message.Identity != MessageIdentity.NotPresent)
                        {
                            break;
                        }
                    }

                    yield return message;
                }
            }
        }

        public IEnumerable<Domain.ServiceModel.ServiceInformation> Services
        {
            get { return Enumerable.Empty<Domain.ServiceModel.ServiceInformation>(); }
        }

        public IEnumerable<IStatistic> Statistics
        {
            get { return Enumerable.Empty<IStatistic>(); }
        }

        public ISystemInformation SystemInformation
        {
            get { return null; }
        }

        public int ElementCount
        {
            get { return frames.Count; }
        }

        /// <summary>
        /// The producer that the route's frames are taken from.
        /// </summary>
        protected virtual ProducerIdentity FrameProducer
        {
            get { return ProducerIdentity.GsmMtuMessage; }
        }

        public void Open(Uri storage)
        {
            Open(new OpenArguments(storage, storage, null, false, ContainerName));
        }

        public virtual void Open(OpenArguments arguments)
        {
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            string fileName = arguments.PrimaryPath.LocalPath;
            if (!File.Exists(fileName))
            {
                throw new RouteOpenException(RouteOpenCause.CannotOpenMissingFile, Resources.ExceptionInvalidRoute, null, arguments.PrimaryPath);
            }

            frames.Clear();
            try
            {
                using (var reader = new MtuLogfileReader(fileName))
                {
                    var frame = new MtuFrame();
                    while (reader.ReadFrame(frame))
                    {
                        var log = frame.BodyFrame as MtuMobileLogBodyFrame;
                        if (log != null)
                        {
                            var time = new UtcTime(DateTime.SpecifyKind(log.Header.Timestamp, DateTimeKind.Utc), UtcTime.TimeZoneInfoLocal);
                            frames.Add(new DataFrame(FrameProducer, new Data(log.Data), time));
                        }

                        frame = new MtuFrame();
                    }
                }
            }
            catch (EndOfStreamException exception)
            {
                throw new RouteOpenException(RouteOpenCause.InvalidFormat, Resources.ExceptionInvalidRoute, exception, arguments.PrimaryPath);
            }

            if (frames.Any())
            {
                content.Time = new Time(frames.First().UtcTime, frames.Last().UtcTime);
            }

            Uri = arguments.Path;
            complete = true;
        }

        public virtual void Close()
        {
            if (!complete)
            {
                return;
            }

            complete = false;
            frames.Clear();
            Closed(this, new RouteEventArgs(Identity));
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Close();
                content.Dispose();
                if (license != null)
                {
                    license.Dispose();
                    license = null;
                }
            }
        }
    }
}
