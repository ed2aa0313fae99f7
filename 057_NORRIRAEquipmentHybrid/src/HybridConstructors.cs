using System;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.LG.Settings;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Qualcomm;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

// The constructors of the hybrid equipment, their settings and their products stood nowhere; written from their fields
// and callers, as 254's LG and 029's Qualcomm are made (the equipment descriptor resolves the equipment through the
// container; the settings are named after the phone's IMEI, as 254's LG names them).

namespace NORRIRA.Equipment.Hybrid.Settings
{
    public abstract partial class LGHybridSettings
    {
        protected LGHybridSettings(string instanceIdentity, EquipmentSettings equipmentSettings1, EquipmentSettings equipmentSettings2)
            : base(instanceIdentity, equipmentSettings1, equipmentSettings2)
        {
        }
    }

    public partial class LGQualcommSettings
    {
        /// <summary>The LG settings (Settings1) and the Qualcomm settings (Settings2) of an LG phone on a Qualcomm chipset.</summary>
        public LGQualcommSettings(string instanceIdentity)
            : base(instanceIdentity, new LGSettings(instanceIdentity), new QualcommSettings(instanceIdentity))
        {
        }
    }

    public partial class LGPelrebexSettings
    {
        /// <summary>The LG settings (Settings1) and the Pelrebex settings (Settings2) of an LG phone with a Pelrebex part.</summary>
        public LGPelrebexSettings(string instanceIdentity)
            : base(instanceIdentity, new LGSettings(instanceIdentity), new NORRIRA.Equipment.Pelrebex.PelrebexSettings(instanceIdentity))
        {
        }
    }

    public partial class QualcommQualcommSettings
    {
        /// <summary>The settings of the two Qualcomm chipsets of a dual Qualcomm phone.</summary>
        public QualcommQualcommSettings(string instanceIdentity)
            : base(instanceIdentity, new QualcommSettings(instanceIdentity), new QualcommSettings(instanceIdentity))
        {
        }
    }
}

namespace NORRIRA.Equipment.Hybrid.LG.Qualcomm
{
    using NORRIRA.Equipment.Hybrid.Settings;

    public partial class LGQualcomm
    {
        public LGQualcomm(EquipmentDescriptor equipmentDescriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory,
            ISubscriptionBroker informationElementSubscriptionBroker, IUnityContainer container)
            : base(equipmentDescriptor, notificationBroker, serviceFactory, new LGQualcommSettings(Convert.ToString(equipmentDescriptor.IMEI)),
                Products.ProductList.Instance, informationElementSubscriptionBroker, container)
        {
            var product = Products.ProductList.Instance.Find(equipmentDescriptor.ModelIdentity);
            if (product != null)
            {
                this.QualcommConfigurator = Products.ProductList.Instance.GetSecondaryConfigurator(container, product, equipmentDescriptor, this.Settings.Settings2);
            }
        }
    }
}

namespace NORRIRA.Equipment.Hybrid.LG.Pelrebex
{
    using NORRIRA.Equipment.Hybrid.Settings;

    public partial class LGPelrebex
    {
        public LGPelrebex(EquipmentDescriptor equipmentDescriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory,
            ISubscriptionBroker informationElementSubscriptionBroker, IUnityContainer container)
            : base(equipmentDescriptor, notificationBroker, serviceFactory, new LGPelrebexSettings(Convert.ToString(equipmentDescriptor.IMEI)),
                Products.ProductList.Instance, informationElementSubscriptionBroker, container)
        {
            var product = Products.ProductList.Instance.Find(equipmentDescriptor.ModelIdentity);
            if (product != null)
            {
                this.PelrebexConfigurator = Products.ProductList.Instance.GetSecondaryConfigurator(container, product, equipmentDescriptor, this.Settings.Settings2);
            }
        }
    }
}

namespace NORRIRA.Equipment.Hybrid.LG.Products
{
    internal partial class Product
    {
        // The product lists name a product without its configurator (the generic ones) or without its device instance path.
        internal Product(Identity identity, string vendorId, string productId)
            : this(identity, vendorId, productId, null, string.Empty, string.Empty)
        {
        }

        internal Product(Identity identity, string vendorId, string productId, Type lgConfiguratorType, string softwareVersion)
            : this(identity, vendorId, productId, lgConfiguratorType, softwareVersion, string.Empty)
        {
        }
    }
}

namespace NORRIRA.Equipment.Hybrid.Qualcomm
{
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Hybrid.Settings;

    public partial class DualQualcomm
    {
        public DualQualcomm(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory,
            ISubscriptionBroker informationElementBroker, IUnityContainer container)
            : base(descriptor, new QualcommQualcommSettings(Convert.ToString(descriptor.IMEI)), notificationBroker, serviceFactory)
        {
            this.container = container;
            this.informationElementBroker = informationElementBroker;
            this.simInformationResolver = new SimInformationResolver(container);
            this.dataFactory = new QualcommDataFactory(descriptor, container);
            this.pesqFactory = new PesqFactory(container);
            this.odmFactory = new OnDeviceChannelFactory(descriptor, container);
        }
    }
}

namespace NORRIRA.Equipment.Hybrid.Qualcomm.Products
{
    internal partial class Product
    {
        // The product list names the product's two chipsets' configurators (the second may be null); the empty string is
        // taken for the AT model (+CGMM) the base product matches (guess).
        internal Product(Identity identity, string vid, string pid, string cgmm, Type configuratorType, Type configuratorType2)
            : base(identity, vid, pid, string.Empty, string.Empty, cgmm, configuratorType)
        {
            this.ConfiguratorType2 = configuratorType2;
        }
    }
}

namespace NORRIRA.Equipment.Hybrid.LG
{
    /// <summary>
    /// The trace categories the hybrid LG drivers trace under (they stood nowhere): 240's LG category.
    /// </summary>
    internal static class LgTraceCategory
    {
        public const TraceCategory LgNetworkAdapterDiagnostics = TraceCategory.LG;
        public const TraceCategory HybridLGPelrebexDescriptor = TraceCategory.LG;
    }
}

namespace NORRIRA.Equipment.Hybrid.LG
{
    /// <summary>
    /// The services a hybrid LG equipment registers for its components (it stood nowhere; written from LGHybrid, which
    /// casts it to 214's ServiceIdentity): the AT executer's service.
    /// </summary>
    internal enum ComponentServices
    {
        ATExecuter = (int)NORRIRA.IdentityRepository.ServiceIdentity.ATExecuter
    }
}
