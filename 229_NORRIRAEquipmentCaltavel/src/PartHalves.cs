using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;

// The halves of 229's classes that stood nowhere: the constructors their callers use, written from those callers.
namespace NORRIRA.Equipment.Caltavel
{
    public partial class Caltavel
    {
        /// <summary>
        /// The equipment of a detected scanner, as the framework makes it from its descriptor.
        /// </summary>
        public Caltavel(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(descriptor, notificationBroker, serviceFactory)
        {
        }
    }

    internal abstract partial class CaltavelChannelModule<TSettingsSet>
    {
        protected CaltavelChannelModule(EquipmentChannel channel)
            : base(channel)
        {
        }
    }
}

namespace NORRIRA.Equipment.Caltavel.LogBuilders
{
    public partial class LogFrame
    {
        /// <summary>
        /// A log frame of a scanner packet: the header byte (request, response or internal), then the packet without
        /// its start flag.
        /// </summary>
        public LogFrame(byte[] header, Data body)
            : base(BuildLogFrameData(header, body))
        {
        }
    }
}

namespace NORRIRA.Equipment.Caltavel.Settings
{
    public partial class CaltavelSettings
    {
        /// <summary>
        /// The port of the scanner's data connection (a guess: the port the scanner answers its discovery on).
        /// </summary>
        public const int DefaultPort = 5000;
    }

    public partial class PnScanContextSettings
    {
        public PnScanContextSettings()
            : base()
        {
        }
    }

    public partial class LteCellIdScanContextSettings
    {
        public LteCellIdScanContextSettings()
            : base()
        {
        }
    }
}

namespace NORRIRA.Equipment.Caltavel.Configuration
{
    internal partial class Products
    {
        // The products 229 configures: the iScan, the one Caltavel model the identity repository names besides the
        // generic one.
        private Products()
        {
            m_list = new Collection<IProduct> { new Product.iScan() };
        }
    }
}

namespace NORRIRA.Equipment.Caltavel.Configuration.Product
{
    public partial class iScan
    {
        public iScan()
            : base(NORRIRA.IdentityRepository.Caltavel.iScan, typeof(NORRIRA.Equipment.Caltavel.Caltavel))
        {
        }
    }
}
