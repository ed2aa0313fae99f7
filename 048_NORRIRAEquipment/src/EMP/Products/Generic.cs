using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Equipment.Data;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.QualityMeasurement;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    /// A class which defines the behavior of a generic product.
    /// </summary>
    internal class Generic : ProductBase, IProduct
    {
        #region IProduct Members

        /// <summary>
        /// Called when [create used services].
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="factory">The factory.</param>
        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> services = new List<ServiceIdentity>();

            if (channel != null)
            {
                GetVoiceAndVideoServices(channel, factory, services, this);
                GetAtService(channel, factory, services);
            }

            factory.RegisterServices(services.ToArray());
        }

        /// <summary>
        /// Called when [create channel additions], This function will be called while channel need create addition by channel type.
        /// The additions's lifetime is as long as the channel's lifetime
        /// </summary>
        /// <param name="channel">indicates which channel is creating additions</param>
        /// <returns>
        /// the channel additions which this channel supported
        /// </returns>
        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<IAddition> additions = GetBaseAdditions(channel);
            additions.Add(GetRatLockAddition(channel));   
            additions.Add(GetBandLockAddition(channel));
            return additions.AsEnumerable();
        }

        /// <summary>
        /// Gets the common control settings.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <returns>The common control items.</returns>
        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> items = new Collection<CommonControlSettingsBase>();

            items.Add(new CasVoiceCodecSettings(instanceIdentity));
            items.Add(new CasPlmnSettings(instanceIdentity));
            items.Add(new CasAccessClassSettings(instanceIdentity));
            items.Add(new GsmAdjacentScanSettings(instanceIdentity));          
            items.Add(new GsmCellBarSettings(instanceIdentity));
            items.Add(new GsmCellSelectionSettings(instanceIdentity, Gsm));
            items.Add(new GsmEdgeCapabilitySettings(instanceIdentity));
            items.Add(new GsmHandoverSettings(instanceIdentity, Gsm, true));
            items.Add(new GsmTxPowerLimitSettings(instanceIdentity));
            items.Add(new WcdmaBlerTargetSettings(instanceIdentity));
            items.Add(new WcdmaCellBarSettings(instanceIdentity, EmpPlatformVersion.A2));
            items.Add(new WcdmaCellSelectionSettings(instanceIdentity, Wcdma));
            items.Add(new WcdmaRrcRadioCapabilitySettings(instanceIdentity));
            items.Add(new UasMessageControlSettings(instanceIdentity, !Wcdma.Bands.Any()));

            return items.AsEnumerable();
        }
        #endregion

        #region IProduct Members

        /// <summary>
        /// Gets the Gsm.
        /// </summary>
        /// <value>The Gsm.</value>
        public override Technology Gsm
        {
            get
            {
                return base.Gsm;
            }
        }

        /// <summary>
        /// Gets the Wcdma.
        /// </summary>
        /// <value>The Wcdma.</value>
        public override Technology Wcdma
        {
            get
            {
                return base.Wcdma;
            }    
        }
        #endregion
    }
}
