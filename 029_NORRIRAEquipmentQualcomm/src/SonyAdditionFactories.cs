// The factories of the ACDB file, BLER target and access class additions (ProductConfigurator.AirInterfaceAdditions
// calls them; they stood nowhere), written as CellBarredFactory and SpeechCodecFactory are: the NORRIRA Sony/Arc
// products those factories list get the addition (guess: the same four products), others none.
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Qualcomm.Additions;
    using NORRIRA.IdentityRepository;

    public abstract class SonyAdditionFactory
    {
        private readonly Dictionary<Identity, Creator> creatorDictionary = new Dictionary<Identity, Creator>();

        internal delegate IChannelModule Creator();

        protected SonyAdditionFactory()
        {
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.arcS, Create);
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.LT30at, Create);
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.LT25i, Create);
            creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.D6503Odm, Create);
        }

        internal IChannelModule GetAddition(Identity productIdentity, Creator creator = null)
        {
            Creator c;
            if (creatorDictionary.TryGetValue(productIdentity, out c))
            {
                creator = c;
            }

            return creator != null ? creator() : null;
        }

        protected abstract IChannelModule Create();
    }

    public class AcdbFileFactory : SonyAdditionFactory
    {
        private static readonly AcdbFileFactory SingletonInstance = new AcdbFileFactory();

        public static AcdbFileFactory Instance
        {
            get { return SingletonInstance; }
        }

        protected override IChannelModule Create()
        {
            return new AcdbFileControlArcAddition();
        }
    }

    public class BlerTargetFactory : SonyAdditionFactory
    {
        private static readonly BlerTargetFactory SingletonInstance = new BlerTargetFactory();

        public static BlerTargetFactory Instance
        {
            get { return SingletonInstance; }
        }

        protected override IChannelModule Create()
        {
            return new BlerTargetControlSonyAddition();
        }
    }

    public class AccessClassFactory : SonyAdditionFactory
    {
        private static readonly AccessClassFactory SingletonInstance = new AccessClassFactory();

        public static AccessClassFactory Instance
        {
            get { return SingletonInstance; }
        }

        protected override IChannelModule Create()
        {
            return new AccessClassControlSonyAddition();
        }
    }
}
