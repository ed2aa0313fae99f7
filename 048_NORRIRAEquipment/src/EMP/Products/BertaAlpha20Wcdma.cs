/*
 * Describes a product whose GSM technology has no bands added, whose WCDMA technology is null and
 * whose function group is TEST. GetServices lets the voice and AT helpers append service
 * identities to one shared list and then registers that list with the factory in a single call.
 * GetAdditions returns only the base additions, and GetCommonControlSettings returns no settings
 * for any instance identity.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Equipment.EMP.Settings;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Products
{
    internal class BertaAlpha20Wcdma : ProductBase, IProduct, IDisposable
    {
        #region Overridden Properties

        public override Technology Gsm
        {
            get
            {
                // A new Technology is built on every read and no bands are added to it, so the GSM
                // technology carries only its descriptor.
                Technology technology = new Technology(NORRIRA.Business.Gsm.TechnologyDescriptor);

                return technology;
            }
        }

        #endregion

        #region IProduct Members

        public void GetServices(TVPChannel channel, Domain.ServiceModel.IServiceFactory factory)
        {
            List<IdentityRepository.ServiceIdentity> identities = new List<IdentityRepository.ServiceIdentity>();

            // Both helpers append to the same list, so identities are registered in call order:
            // voice services first, then the AT service.
            GetVoiceServices(channel, factory, identities);
            GetAtService(channel, factory, identities);

            // Registration happens once, after every helper has added its identities.
            factory.RegisterServices(identities.ToArray());
        }

        public IEnumerable<Domain.ServiceModel.IAddition> GetAdditions(TVPChannel channel)
        {
            Collection<Domain.ServiceModel.IAddition> additions = GetBaseAdditions(channel);

            return additions.AsEnumerable<Domain.ServiceModel.IAddition>();
        }

        public IEnumerable<CommonControlSettingsBase> GetCommonControlSettings(string instanceIdentity)
        {
            // The collection stays empty, so callers get an empty sequence rather than null.
            Collection<CommonControlSettingsBase> settings = new Collection<CommonControlSettingsBase>();

            return settings.AsEnumerable<CommonControlSettingsBase>();
        }

        public override NORRIRA.Business.Technology Wcdma
        {
            get
            {
                // Returns null rather than an empty Technology, so code that reads this property
                // must check for null before using its members.
                return null;
            }
        }

        public override FunctionGroup TvpFunctionGroup
        {
            get
            {
                return FunctionGroup.TEST;
            }
        }

        #endregion
    }

}
