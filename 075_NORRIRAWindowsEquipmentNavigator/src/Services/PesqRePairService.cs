using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    using NORRIRA.Windows.EquipmentNavigatorModule.Properties;

    /// <summary>
    /// Pairs again, off the user interface thread, every PESQ addition of the connected service providers (after a
    /// DSP reboot), reporting its progress until 100 percent (written from its callers).
    /// </summary>
    internal class PesqRePairService : IPesqRePairService
    {
        private readonly IServiceProviderManager serviceProviderManager;

        public PesqRePairService(IServiceProviderManager serviceProviderManager)
        {
            this.serviceProviderManager = serviceProviderManager;
        }

        public bool CanRePair => this.Pesqs.Any();

        private IEnumerable<IPesq> Pesqs => this.serviceProviderManager.ServiceProviders.SelectMany(provider => provider.Additions.OfType<IPesq>());

        public void RePair(Action<string, ProgressReport> progress)
        {
            var pesqs = this.Pesqs.ToList();
            Task.Run(() =>
            {
                for (int i = 0; i < pesqs.Count; i++)
                {
                    progress(Resources.StringPesqRePairing, new ProgressReport(i * 100 / pesqs.Count, Resources.StringPesqRePairing));
                    pesqs[i].RePair();
                }

                progress(Resources.StringPesqRePairing, new ProgressReport(100, Resources.StringPesqRePairing));
            });
        }
    }
}
