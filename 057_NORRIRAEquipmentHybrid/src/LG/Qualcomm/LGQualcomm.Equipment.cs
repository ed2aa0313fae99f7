/*
 * LGQualcomm is a hybrid driver that layers Qualcomm handling on top of LGHybrid. OnCreateAddition
 * registers an empty combined LogCodeAddition. Each read of Additions then hides the base log
 * code, PDP context and network registration additions. It points the combined addition at the LG
 * and Qualcomm log code additions it finds, and adds it back. CreateSecondaryChannel builds air
 * interface channels from Settings2 and hands them to QualcommConfigurator. OnDispose disposes
 * that configurator and clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Hybrid.LG.Qualcomm.Additions;
using NORRIRA.Equipment.Hybrid.Settings;
using NORRIRA.Equipment.Qualcomm;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Hybrid.LG.Qualcomm
{
    /// <summary>
    /// Hybrid equipment driver combining an LG device with a Qualcomm chipset.
    /// </summary>
    [CLSCompliant(false)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    public partial class LGQualcomm : LGHybrid
    {
        #region Fields

        private IProductConfigurator _qualcommConfigurator;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="Settings"/>.
        /// </summary>
        [CLSCompliant(false)]
        public LGQualcommSettings Settings
        {
            // This is null when the base settings are not LGQualcommSettings.
            get { return base.Settings as LGQualcommSettings; }
        }

        /// <summary>
        /// Gets the list of presene additions associated with this equipment driver.
        /// </summary>
        /// <value>
        /// An <see cref="IAddition"/> list.
        /// </value>
        public override IList<IAddition> Additions
        {
            get
            {
                // LogCodeAddition also implements ILogCode, so this filter removes it too, and it
                // has to be added back below.
                List<IAddition> additions = base.Additions.Where(addition => !typeof(ILogCode).IsAssignableFrom(addition.GetType())).Where(addition => !typeof(IPDPContextControl).IsAssignableFrom(addition.GetType())).Where(addition => !typeof(IQueryNetworkRegistration).IsAssignableFrom(addition.GetType())).ToList();

                // First throws if no LogCodeAddition is present. OnCreateAddition is what puts one
                // there.
                LogCodeAddition logCodeAddition = base.Additions.Where(addition => typeof(LogCodeAddition).IsAssignableFrom(addition.GetType())).First() as LogCodeAddition;
                // The match is on the exact type, so a subclass of the LG addition is not found,
                // and Find yields null.
                logCodeAddition.LG = base.Additions.ToList().Find(match => match.GetType() == typeof(NORRIRA.Equipment.LG.Additions.LogCodeAddition)) as ILogCode;
                // The LG and Qualcomm parts are reassigned on every read of Additions, so the
                // combined addition always routes to the current base instances.
                logCodeAddition.Qualcomm = base.Additions.ToList().Find(match => match.GetType() == typeof(NORRIRA.Equipment.Qualcomm.Additions.LogCodeAddition)) as ILogCode;

                if (logCodeAddition != null)
                    additions.Add(logCodeAddition);

                return additions;
            }
        }

        #endregion

        #region Methods

        #region creation
        protected override ServiceProviderChannel CreateSecondaryChannel(Channel parentCreatedChannel, Domain.ServiceModel.ServiceProviderChannelDescriptor serviceProviderChannelDescriptor)
        {
            var serviceProviderChannel = (ServiceProviderChannel)null;
            var descriptor = serviceProviderChannelDescriptor as EquipmentChannelDescriptor;
            // All three conditions must hold. For any other channel category or descriptor, or
            // with no configurator, the method returns null.
            if (serviceProviderChannelDescriptor.ChannelCategory == ChannelCategory.AirInterface && descriptor is AirInterfaceDescriptor && QualcommConfigurator != null)
            {
                // Settings2 is read through Settings, which needs the base settings to be
                // LGQualcommSettings.
                serviceProviderChannel = new AirInterfaceChannel(descriptor, Settings.Settings2);
                QualcommConfigurator.Configure(serviceProviderChannel);
            }
            return serviceProviderChannel;
        }

        #endregion

        protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
        {
            return new LGQualcommDescriptor();
        }

        protected override void OnCreateAddition()
        {
            // Both parts are null here. They are filled in each time Additions is read, and this
            // addition is registered before the base additions.
            AddAddition(new LogCodeAddition(null, null));
            base.OnCreateAddition();
        }

        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.Framework | TraceCategory.Runtime, TraceEventType.Information, "LGQualcomm: called Dispose");

            // Only the disposing path releases the configurator. Otherwise the method only writes
            // trace messages before calling the base method.
            if (disposing)
            {
                var disposableConfigurator = QualcommConfigurator as IDisposable;
                if (disposableConfigurator != null)
                {
                    Tracer.Write(TraceCategory.Framework | TraceCategory.Runtime, TraceEventType.Information, "LGQualcomm: calling Dispose on QualcommConfigurator");
                    disposableConfigurator.Dispose();
                }
                // The reference is cleared whether or not the configurator was disposable.
                QualcommConfigurator = null;
            }

            Tracer.Write(TraceCategory.Framework | TraceCategory.Runtime, TraceEventType.Information, "LGQualcomm: exiting Dispose");
            base.OnDispose(disposing);
        }

        #endregion

        #region Properties

        private IProductConfigurator QualcommConfigurator
        {
            get { return _qualcommConfigurator; }
            set { _qualcommConfigurator = value; }
        }

        #endregion
    }

    /// <summary>
    /// An instance of this descriptor is returned by OnCreateProviderDescriptor.
    /// </summary>
    [Serializable]
    public class LGQualcommDescriptor : LGHybridDescriptor
    {
        public string QualcommDiagId { get; set; }
    }

}
