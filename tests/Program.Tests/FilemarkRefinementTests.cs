using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The filemark refinement (180): 359's module registers its composer resolver, and a filemark frame identified by the
    // module's decoder (108) is composed into the filemark event and its text and type elements (089).
    public class FilemarkRefinementTests
    {
        // The composers take their generation from the application's configuration (see RefinementTests).
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""NORRIRA.Refinement.Filemark.FilemarkComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Filemark.FilemarkTextComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Filemark.FilemarkTypeComposer"" generation=""1"" />
      <add name=""NORRIRA.Refinement.Filemark.PauseResumeComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        [Fact]
        public void FilemarkModulesResolverComposesAFilemarkFrameIntoTheFilemarkEvent()
        {
            string config = Path.Combine(Path.GetTempPath(), "FilemarkRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("FilemarkRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(ComposeInThisDomain);
                Assert.Equal("FilemarkTextX=Bridge;FilemarkTypeX=User;FilemarkX=Bridge", domain.GetData("Composed"));
            }
            finally
            {
                File.Delete(config);
            }
        }

        private static void ComposeInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Filemark.Module().InitModule(container);

            // The filemark addition's frame, identified by the decoder the module registers.
            var written = new NORRIRA.ServiceProvider.Frames.Filemark.FilemarkFrame(new NORRIRA.Business.Filemark(NORRIRA.Business.FilemarkType.User, "Bridge"));
            var stream = new MemoryStream();
            written.WriteFrameData(stream);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Filemark, written.Identity, 0, UtcTime.Now, FrameType.ObjectFrame, stream.ToArray());
            Message message = container.Resolve<NORRIRA.Domain.Decoder.IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Filemark)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.Default);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }
    }
}
