/*
 * Describes a product that offers voice and video, AT and RSSI scan services, adds RAT lock and
 * band lock to the base additions, and supplies CAS and GSM common control settings. Gsm and Wcdma
 * are not overridden here, so the inherited values are used. GetServices gathers identities from
 * the helpers into one list and registers them with the factory in a single call. Each settings
 * object is built for the given instance identity.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;

namespace NORRIRA.Equipment.EMP.Products
{
    /// <summary>
    ///     Represents a K600 mobile or one of its common variants.
    /// </summary>
    internal class K600 : ProductBase, IProduct, IDisposable
    {
        #region IProduct Members

        public void GetServices(TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            List<IdentityRepository.ServiceIdentity> identities = new List<IdentityRepository.ServiceIdentity>();

            // With a null channel no helper runs, but the factory is still called with an empty
            // array.
            if (channel != null)
            {
                // Unlike the other helpers, this one is also passed the product itself.
                GetVoiceAndVideoServices(channel, factory, identities, this);
                GetAtService(channel, factory, identities);
                GetRssiScanService(channel, factory, identities);
            }

            factory.RegisterServices(identities.ToArray());
        }

        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<Domain.ServiceModel.IAddition> additions = GetBaseAdditions(channel);

            // These two come after the base additions, in this order: RAT lock, then band lock.
            additions.Add(GetRatLockAddition(channel));
            additions.Add(GetBandLockAddition(channel));

            return additions.AsEnumerable<Domain.ServiceModel.IAddition>();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();

            // CAS
            settings.Add(new CasVoiceCodecSettings(instanceIdentity));
            settings.Add(new CasPlmnSettings(instanceIdentity));
            settings.Add(new CasAccessClassSettings(instanceIdentity));

            // GSM
            settings.Add(new GsmAdjacentScanSettings(instanceIdentity));
            settings.Add(new GsmCellBarSettings(instanceIdentity));
            // Cell selection and handover settings both read the product's Gsm technology at the
            // time they are built.
            settings.Add(new GsmCellSelectionSettings(instanceIdentity, this.Gsm));
            settings.Add(new GsmHandoverSettings(instanceIdentity, this.Gsm));

            return settings.AsEnumerable<CommonControlSettingsBase>();
        }

        #endregion
    }
}
