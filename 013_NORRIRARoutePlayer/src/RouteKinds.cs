using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Player
{
    // Written: the route player's other kinds of route and zip evaluators, which its domain modules register and
    // which stood nowhere, and the constructors of the first commit's kinds and evaluators (they stood nowhere: the
    // container makes a kind with the container, an evaluator with nothing). Each kind of route takes its licence when
    // it is made (MTU's constructor). Guesses: Compound, MTR and MDM logfiles are read as MTU logfiles are, their
    // frames taken from their own producers; MTR and MDM carry the MTU kind's licence, Compound CompoundIndoor's.

    /// <summary>
    /// The route of a compound logfile.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [IdentityRepositoryLicense("{2A82D831-2ABE-4f7a-B45D-068B448CB642}", "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}")]
    public class Compound : MTU
    {
        public Compound(IUnityContainer container)
            : this(container, Identity.NewIdentity(), new List<string> { ".cpo" })
        {
        }

        protected Compound(IUnityContainer container, Identity routeReaderIdentity, List<string> supportedExtensions)
            : base(container, routeReaderIdentity, supportedExtensions)
        {
        }

        public static new string ContainerName
        {
            get { return Resources.CompoundContainer; }
        }
    }

    /// <summary>
    /// The route of an MTR measurement recording, its frames those of the MTR decoder's producer.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [IdentityRepositoryLicense("{6F19533B-023F-4c77-9997-39A35DC97272}", "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}")]
    public class MTR : MTU
    {
        public MTR(IUnityContainer container)
            : base(container, Identity.NewIdentity(), new List<string> { ".mtr" })
        {
        }

        public static new string ContainerName
        {
            get { return Resources.MtrContainer; }
        }

        protected override ProducerIdentity FrameProducer
        {
            get { return ProducerIdentity.MTRPRODUCER; }
        }
    }

    /// <summary>
    /// The route of an MDM (Qualcomm modem) logfile, its frames Qualcomm's generic frames.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [IdentityRepositoryLicense("{6F19533B-023F-4c77-9997-39A35DC97272}", "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}")]
    public class MDM : MTU
    {
        public MDM(IUnityContainer container)
            : base(container, Identity.NewIdentity(), new List<string> { ".mdm" })
        {
        }

        public static new string ContainerName
        {
            get { return Resources.MdmContainer; }
        }

        protected override ProducerIdentity FrameProducer
        {
            get { return ProducerIdentity.QualcommGenericFrame; }
        }
    }

    /// <summary>
    /// Finds, in a zip archive, an MTU logfile that comes with a file of <see cref="AttachedExtension"/>, and opens the
    /// logfile as an MTU route with the other file beside it.
    /// </summary>
    public abstract class MtuAttachmentEvaluator : BaseZipEvaluator
    {
        private const string LogfileExtension = ".mtu";

        protected MtuAttachmentEvaluator(Identity identity)
            : base(identity, MTU.ContainerName)
        {
        }

        protected abstract string AttachedExtension { get; }

        protected override bool OnFilterFiles(FileInfo originalPath, IEnumerable<string> filesInContainer, Action<string> setPrimaryPath, Action<string, string> addAdditionalPath, Func<string, Uri> extractPath)
        {
            var files = filesInContainer.ToList();
            string logfile = files.FirstOrDefault(f => string.Equals(Path.GetExtension(f), LogfileExtension, StringComparison.OrdinalIgnoreCase));
            var attached = files.Where(f => string.Equals(Path.GetExtension(f), AttachedExtension, StringComparison.OrdinalIgnoreCase)).ToList();
            if (logfile == null || !attached.Any())
            {
                return false;
            }

            setPrimaryPath(logfile);
            attached.ForEach(file => addAdditionalPath(AttachedExtension, file));
            return true;
        }
    }

    /// <summary>
    /// An MTU logfile with its packet capture.
    /// </summary>
    public class MTU_PCAP : MtuAttachmentEvaluator
    {
        public MTU_PCAP()
            : base(new Identity("Route/diagnostic/route-player-mtu-pcap"))
        {
        }

        public static string ContainerName { get { return typeof(MTU_PCAP).Name; } }

        protected override string AttachedExtension { get { return ".pcap"; } }
    }

    /// <summary>
    /// An MTU logfile with its uplink data log.
    /// </summary>
    public class MTU_ULD : MtuAttachmentEvaluator
    {
        public MTU_ULD()
            : base(new Identity("Route/diagnostic/route-player-mtu-uld"))
        {
        }

        public static string ContainerName { get { return typeof(MTU_ULD).Name; } }

        protected override string AttachedExtension { get { return ".uld"; } }
    }

    public partial class PocketIndoor
    {
        public PocketIndoor(IUnityContainer container)
            : this(container, Identity.NewIdentity(), SetupExtensions())
        {
        }
    }

    public partial class TPZ
    {
        public TPZ(IUnityContainer container)
            : base(container, Identity.NewIdentity(), new List<string> { Resources.SourceFileExtension })
        {
        }
    }

    public partial class CompoundIndoor
    {
        public CompoundIndoor(IUnityContainer container)
            : base(container, Identity.NewIdentity(), SetupExtensions())
        {
        }
    }

    public partial class CompoundIndoorEvaluator
    {
        public CompoundIndoorEvaluator()
            : base(identity, CompoundIndoor.ContainerName)
        {
        }
    }

    public partial class PocketIndoorEvaluator
    {
        public PocketIndoorEvaluator()
            : base(PocketIndoorIdentity, PocketIndoor.ContainerName)
        {
        }
    }
}
