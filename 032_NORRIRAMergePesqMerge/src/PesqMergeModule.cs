using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Route;
using NORRIRA.Merge.PesqMerge.Settings;

namespace NORRIRA.Merge.PesqMerge
{
    // Written: the PESQ mergers' constructors and the module that registers them, which stood nowhere. The merge
    // manager (295) finds the mergers registered on the container by name and makes them with the container; a
    // merger takes its settings and data source of its own kind, and its route's extensions once it has opened one.

    /// <summary>
    /// Registers the PESQ XML and PESQ database mergers under their names, for the merge manager.
    /// </summary>
    public class DomainModule : Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterType<IMerger, PesqXmlMerger>("PESQ XML");
            container.RegisterType<IMerger, PesqDbMerger>(Properties.Resources.PesqDb);
        }
    }

    public partial class PesqXmlMerger
    {
        public PesqXmlMerger(IUnityContainer container)
            : base(container.ResolveSafe<IDataContractSurrogate>(), container, new PesqMergeSettingsXml(),
                   new PesqXmlDatasource(container.ResolveSafe<IMessageIdentificationManager>()))
        {
            SupportedExtensions = Enumerable.Empty<string>();
        }
    }

    public partial class PesqDbMerger
    {
        public PesqDbMerger(IUnityContainer container)
            : base(container.ResolveSafe<IDataContractSurrogate>(), container, new PesqMergeSettingsDb(),
                   new PesqDbDatasource(container.ResolveSafe<IMessageIdentificationManager>()))
        {
            SupportedExtensions = Enumerable.Empty<string>();
        }
    }

    public partial class PesqXmlDatasource
    {
        public PesqXmlDatasource(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
        }
    }
}
