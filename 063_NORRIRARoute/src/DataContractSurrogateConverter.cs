/*
 * Picks the data contract surrogate for a route document version. The current write version gets
 * the given surrogate unchanged. Version one gets a clone with three type mappings replaced by
 * their version-one surrogate types. Any other version falls through and gets the given surrogate
 * unchanged.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Business.Compatibility;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;

namespace NORRIRA.Route
{
   /// <summary>
   /// Convert incoming data contract surrogate depending on route version.
   /// </summary>
   internal static class DataContractSurrogateConverter
   {
      internal static IDataContractSurrogate LookupVersion(Version version, IDataContractSurrogate dataContractSurrogate)
      {
         if (version == RouteDocument.CurrentWriteVersion)
            return dataContractSurrogate;
         if (version == RouteDocument.VersionOne)
         {
            // The cast requires the passed surrogate to be a DataContractSurrogate, and any other
            // implementation throws InvalidCastException here.
            var surrogate = ((DataContractSurrogate)dataContractSurrogate).Clone();
            surrogate.ReplaceSurrogate(typeof (TechnologyDescriptorCollection),
               typeof (TechnologyDescriptorCollectionSurrogate1));
            surrogate.ReplaceSurrogate(typeof (TechnologyDescriptor), typeof (TechnologyDescriptorSurrogate1));
            surrogate.ReplaceSurrogate(typeof (RadioTechnology), typeof (TechnologyCategorySurrogate));
            dataContractSurrogate = surrogate;
         }
         return dataContractSurrogate;
      }
   }
}
