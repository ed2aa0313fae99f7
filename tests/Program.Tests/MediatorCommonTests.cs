using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.Mediator.Common.Interprocess.Authentication.Message;
using NORRIRA.Mediator.Common.Interprocess.DataContracts;
using NORRIRA.Mediator.Common.LicenseProfile;
using NORRIRA.Mediator.Common.LicenseProfile.Builder;
using Xunit;
using Feature = NORRIRA.Mediator.Common.Interprocess.DataContracts.Feature;

namespace Program.Tests
{
    // NORRIRA.Mediator.Common: the data contracts that the mediator's client and service exchange, and the
    // licence profile document that ApplicationLicenseProfileIo writes and reads.
    public class MediatorCommonTests
    {
        [Fact]
        public void AttachRequestCrossesTheWireWithItsFeature()
        {
            var expiry = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            var request = AttachRequest.Create(Feature.Create("TIDataCollection", "2.0", 3, expiry), new byte[] { 1, 2, 3 });

            var serializer = new DataContractSerializer(typeof(AttachRequest));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, request);
            stream.Position = 0;
            var copy = (AttachRequest)serializer.ReadObject(stream);

            Assert.Equal("TIDataCollection", copy.Feature.Name);
            Assert.Equal("2.0", copy.Feature.Version);
            Assert.Equal(3L, copy.Feature.Count);
            Assert.Equal(expiry, copy.Feature.Expiry);
            Assert.Equal(new byte[] { 1, 2, 3 }, copy.Data);
        }

        // The first message of the authentication handshake: it is made only for a client identity, and its
        // challenge, a hidden resource that is not in the build, leaves it without one instead of failing.
        [Fact]
        public void AnAuthenticationRequestNeedsAClientIdentity()
        {
            Assert.Throws<ArgumentException>(() => new PayloadMessage(Guid.Empty));

            var client = Guid.NewGuid();
            var request = new PayloadMessage(client);

            Assert.Equal(client, request.Identity);
            Assert.Equal(MessageKind.AuthenticationRequest, request.Kind);
        }

        [Fact]
        public void LicenceProfileWrittenByItsBuildersReadsBackWithGroupsAndFeatures()
        {
            var builder = ProfileBuilder.Create("TIDataCollection", "3");
            builder.AddGroup("Analysis", "Post processing")
                .AddFeature("Export", "", "Admin", FeatureIdentity.UuisExpertise)
                .AddGroup("Reports", "Printed reports");
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            try
            {
                ApplicationLicenseProfileIo.Write(path, builder.Profile);
                var profile = ApplicationLicenseProfileIo.Read(path);

                Assert.Equal("TIDataCollection", profile.Name);
                Assert.Equal("3", profile.DocumentVersion);
                var group = profile.FeatureGroups.Single();
                Assert.Equal("Reports", group.Children.Single().Name);
                var feature = group.Features.Single();
                Assert.Equal("Admin", feature.Role);
                Assert.Equal(FeatureIdentity.UuisExpertise, feature.Features.Single().Identity);
                // A feature added without a version carries the default one.
                Assert.Equal("1.0000", feature.Features.Single().Version);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
