using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The EMP/MIVOTO refinement (064): a TVP report decoded by 020 is composed by 064's composers through 055's composer
    // group resolver for the EMP composers' producer.
    public class RefinementEmpTests
    {
        // The composers take their generation from the application's configuration (see RefinementSharedTests).
        static string GenerationsConfig()
        {
            var composers = new StringBuilder();
            // The active set composer takes the RRC state that the first generation composes.
            composers.AppendFormat("      <add name=\"{0}\" generation=\"2\" />\n", typeof(NORRIRA.Refinement.EMP.WcdmaServingOrActiveSetUarfcnScramblingCodeComposer).FullName);
            foreach (Type type in new[] { typeof(NORRIRA.Refinement.MIVOTO.RrcStateComposer), typeof(NORRIRA.Refinement.MIVOTO.TvpGmmStateComposer) })
            {
                composers.AppendFormat("      <add name=\"{0}\" generation=\"1\" />\n", type.FullName);
            }

            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <configSections>\n"
                + "    <section name=\"composerGenerationConfiguration\" type=\"NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement\" />\n"
                + "  </configSections>\n  <composerGenerationConfiguration>\n    <composers>\n" + composers
                + "    </composers>\n  </composerGenerationConfiguration>\n</configuration>";
        }

        static string ComposeInDomain(CrossAppDomainDelegate compose)
        {
            string config = Path.Combine(Path.GetTempPath(), "RefinementEmpTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig());
            AppDomain domain = AppDomain.CreateDomain("RefinementEmpTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(compose);
                return (string)domain.GetData("Composed");
            }
            finally
            {
                File.Delete(config);
            }
        }

        [Fact]
        public void EmpComposersComposeDecodedTvpStatusReportsIntoTheRrcAndGmmStates()
        {
            // The GMM status report reaches its composer only since the name under which the composer tests it
            // (MessageIdentity.TvpGmmStatusReport) carries the identity of 020's message class.
            Assert.Equal("RadioTechnology=WCDMA;RrcState=CELL_DCH;TvpGmmState=Registered;TvpRrcStatusReport;TvpGmmStatusReport", ComposeInDomain(ComposeStatusReports));
        }

        [Fact]
        public void EmpActiveSetHoldsEveryActiveSetCellInCellDch()
        {
            Assert.Equal("100,200", ComposeInDomain(ComposeActiveSet));
        }

        static void ComposeActiveSet()
        {
            IUnityContainer container = EmpContainer();

            // The RRC state report (CELL_DCH), then an RRC measurement report (probe 406) with two active set cells (element
            // 2, length 8: cell type 2, scrambling codes 100 and 200, UARFCN 10082, RSCP, Ec/No, path loss).
            Message rrc = Identify(container, 0x94, 0x01, 3, 0, 0, 0, 0, 0, 0, 0x01, 0x01, 0x00);
            Message report = Identify(container, 0x96, 0x01, 20, 0, 0, 0, 0, 0, 0,
                2, 8, 2, 0, 100, 0x27, 0x62, 0xB0, 0xF6, 0x64, 2, 8, 2, 0, 200, 0x27, 0x62, 0xB0, 0xF6, 0x64);

            var composed = new List<string>();
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.Emp);
            refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()), result => composed.AddRange(result.ProducerResult
                .OfType<NORRIRA.InformationElement.WcdmaServingOrActiveSetUarfcnScramblingCode>().Where(ie => ie.Value != null)
                .Select(ie => string.Join(",", ie.Value.Select(cell => cell.ScramblingCode.ToInt16())))));
            refinement.Compose(new ComposerGroupContainer(rrc));
            refinement.Compose(new ComposerGroupContainer(report));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
        }

        static Message Identify(IUnityContainer container, params byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.SeFlowSduMeasured, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.SeFlowSduMeasured)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        static IUnityContainer EmpContainer()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, BraneNiaMessageIdentificationDecoder>("BraneNia"), null).InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // 064's own resolver, as the EMP service provider module (288) registers it.
            container.RegisterType<IComposerResolver, NORRIRA.Refinement.EMP.Resolver>("EMP");
            return container;
        }

        static void ComposeStatusReports()
        {
            IUnityContainer container = EmpContainer();

            // Behind the probe header (probe id, data byte size, probe data id type, element count, little endian): the RRC
            // state change report (probe 404) with the RRC state element (tag 1, length 1, state 0: CELL_DCH), and the GMM
            // status report (probe 151) with the GMM state element (IEI 1, length 1, state 3: registered).
            Message rrc = Identify(container, 0x94, 0x01, 3, 0, 0, 0, 0, 0, 0, 0x01, 0x01, 0x00);
            Message gmm = Identify(container, 0x97, 0x00, 3, 0, 0, 0, 0, 0, 0, 0x01, 0x01, 0x03);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.Emp);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.GetType().Name + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(rrc));
            refinement.Compose(new ComposerGroupContainer(gmm));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal))
                + ";" + rrc.GetType().Name + ";" + gmm.GetType().Name);
        }
    }
}
