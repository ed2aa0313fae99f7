/*
 * Describes a product that is not gated by a license. GetServices registers voice and video
 * services and the AT service whenever a channel is supplied. Additions come only from the base
 * class, and no common control settings are offered. The function group is fixed to NORRIRA, and
 * bands and license handling are left to the base class.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Additions;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Data;

namespace NORRIRA.Equipment.EMP.Products
{
    internal class SH825 : ProductBase, IProduct
    {
        #region IProduct Members

        public void GetServices(TVPChannel channel, IServiceFactory factory)
        {
            List<ServiceIdentity> identities = new List<ServiceIdentity>();

            // A null channel is the only thing that suppresses services here; license info is
            // never consulted.
            if (channel != null)
            {
                GetVoiceAndVideoServices(channel, factory, identities, this);
                GetAtService(channel, factory, identities);
            }
            
            // Called on every path, with an empty array when the channel is null.
            factory.RegisterServices(identities.ToArray());
        }

        public IEnumerable<IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<IAddition> result = GetBaseAdditions(channel);

            return result.AsEnumerable();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // An empty sequence; instanceIdentity is ignored.
            Collection<CommonControlSettingsBase> result = new Collection<CommonControlSettingsBase>();

            return result.AsEnumerable();
        }

        public override FunctionGroup TvpFunctionGroup
        {
            get
            {
                // A constant. The property does not vary with channel or license.
                return FunctionGroup.NORRIRA;
            }
        }

        #endregion
    }
}
