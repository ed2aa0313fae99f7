/*
 * Describes a handset model with a smaller feature set than the other products. GetServices
 * registers voice, AT and RSSI scan services for any non-null channel without consulting licence
 * flags. GetAdditions adds only band lock to the base additions, and GetCommonControlSettings
 * returns only CAS and GSM settings. Its Wcdma override adds no bands.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.MIVOTO.TVP;

using Addition = NORRIRA.Domain.ServiceModel.IAddition;
using UasMessageControlSettings = NORRIRA.Equipment.EMP.Settings.UasMessageControlSettings;

namespace NORRIRA.Equipment.MIVOTO.Products
{
    /// <summary>
    /// Provides control of W600.
    /// </summary>
    class W600 : ProductBase, IProduct
    {
        #region Public methods

        #region IProduct implementation

        public void GetServices(TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            var services = new List<NORRIRA.IdentityRepository.ServiceIdentity>();

            if (channel != null)
            {
                // No licence check guards these calls, so all three service groups depend only on
                // channel being non-null.
                GetVoiceServices(channel, factory, services);
                GetAtService(channel, factory, services);
                GetRssiScanService(channel, factory, services);                
            }

            // This call is made even when channel is null, which registers an empty array, so
            // factory must be non-null.
            factory.RegisterServices(services.ToArray());
        }

        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVPChannel channel)
        {
            // Band lock is appended after the base additions, so it is the last entry returned.
            Collection<Domain.ServiceModel.IAddition> additions = GetBaseAdditions(channel);

            Addition bandLock = GetBandLockAddition(channel);
            additions.Add(bandLock);

            return additions.AsEnumerable();
        }

        public IEnumerable<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // No WCDMA settings are added here, in line with the Wcdma property, which reports a
            // technology without bands.
            Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase> group2Setting = new Collection<Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase>();

            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasVoiceCodecSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasPlmnSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.CasAccessClassSettings(instanceIdentity));
            group2Setting.Add(new Settings.GsmAdjacentScanSettings(instanceIdentity));
            group2Setting.Add(new Settings.GsmCellBarSettings(instanceIdentity));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmCellSelectionSettings(instanceIdentity, this.Gsm));
            group2Setting.Add(new NORRIRA.Equipment.EMP.Settings.GsmHandoverSettings(instanceIdentity, this.Gsm));
            
            return group2Setting.AsEnumerable();
        }
        #endregion


        /// <summary>
        /// Returns the supported Wcdma technology object.
        /// </summary>
        public override NORRIRA.Business.Technology Wcdma
        {
            // Each read builds a new WCDMA technology with no bands added.
            get { return new Business.Technology(NORRIRA.Business.Wcdma.TechnologyDescriptor); }
        }
        #endregion
    }
}
