using System.Linq;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    public class IdentityRepositoryTests
    {
        [Fact]
        public void IdentitiesTurnIntoNamesAndBack()
        {
            Assert.Equal("PctelPilotScanMessage", MessageIdentity.PctelPilotScanMessage.Name());
            Assert.Equal(MessageIdentity.PctelPilotScanMessage, "PctelPilotScanMessage".ToMessageIdentity());

            Assert.Equal("Grantee Goals and Objectives", InformationElementIdentity.GranteeGoalsAndObjectives.Name());
            Assert.Equal(InformationElementIdentity.GranteeGoalsAndObjectives, "GranteeGoals andObjectives".ToInformationElementIdentity());
        }

        [Fact]
        public void RetiredInformationElementNamesGiveTheirSuccessors()
        {
            Assert.True("CommitteeProtocol".IsInformationElementNameObsolete());
            Assert.Equal("ProtocolCommittee", "CommitteeProtocol".GetUpdatedInformationElementName());
            Assert.False("ProtocolCommittee".IsInformationElementNameObsolete());
            Assert.Equal("ProtocolCommittee", "ProtocolCommittee".GetUpdatedInformationElementName());
        }

        [Fact]
        public void EventBlocksEndOneBeforeTheirLastNumber()
        {
            Assert.False(((InformationElementIdentity)0x1BFFF).IsEvent());
            Assert.True(((InformationElementIdentity)0x1C000).IsEvent());
            Assert.True(((InformationElementIdentity)0x1CFFE).IsEvent());
            Assert.False(((InformationElementIdentity)0x1CFFF).IsEvent());
            Assert.True(((InformationElementIdentity)0x1D000).IsEvent());
            Assert.True(((InformationElementIdentity)0x1D000).IsUserDefinedEvent());
            Assert.False(((InformationElementIdentity)0x1DFFF).IsEvent());
        }

        [Fact]
        public void CategoriesAreNumberBlocksWithAGapThatBelongsToNone()
        {
            Assert.True(InformationElementIdentityInterval.IncludedInGprsMeasurement((InformationElementIdentity)20479));
            Assert.True(InformationElementIdentityInterval.IncludedInHandover((InformationElementIdentity)24576));
            Assert.False(InformationElementIdentityInterval.IncludedInGprsMeasurement((InformationElementIdentity)20480));
            Assert.False(InformationElementIdentityInterval.IncludedInHandover((InformationElementIdentity)24575));

            Assert.Contains(InformationElementIdentity.LastPacket, InformationElementIdentityInterval.Internal);
            Assert.DoesNotContain(InformationElementIdentityInterval.AllIntervals,
                interval => interval.Contains(InformationElementIdentity.GranteeGoalsAndObjectives));
        }

        [Fact]
        public void RepositoryFindsAModelByIdentityAndBySurrogateNumber()
        {
            IdentityDescriptor descriptor;
            Assert.True(Repository.Instance.TryGetValue(Nokia.NokiaN95, out descriptor));
            Assert.Equal("N95", descriptor.Unique.Model);
            Assert.Equal("Nokia", descriptor.Family.Name);

            Assert.Equal(Nokia.NokiaN95, Repository.Instance[530].Unique.Identity);

            Family family;
            Assert.True(Repository.Instance.TryGetValue(Nokia.Family, out family));
            Assert.Equal(Nokia.Generic, family.GenericModel.Identity);
            Assert.False(Repository.Instance.TryGetValue(Identity.NewIdentity(), out family));
        }
    }
}
