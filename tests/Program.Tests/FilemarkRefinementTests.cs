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
        [Fact]
        public void FilemarkModulesResolverComposesAFilemarkFrameIntoTheFilemarkEvent()
        {
            // The composers take their generation from the program's configuration (examples/Host/App.config).
            AppDomain domain = HostTests.ProgramDomain("FilemarkRefinementTests");
            domain.DoCallBack(ComposeInThisDomain);
            Assert.Equal("FilemarkTextX=Bridge;FilemarkTypeX=User;FilemarkX=Bridge", domain.GetData("Composed"));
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
