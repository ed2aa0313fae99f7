// Written: the equipment health element of the "General" information element assembly, which stands nowhere
// (as EquipmentDisconnect beside it). From its callers: 311's EquipmentFailureComposer receives it under
// InformationElementIdentity.EquipmentHealth and makes an EquipmentFailure event of each valid value (080's EquipmentHealth
// enum); the refinement parts' EquipmentHealthComposers call CreateIfMoreSevere(utcTime, health), CreateHealthy(utcTime) and
// read LatestEquipmentHealth.Value. It is not written in 305 (where EquipmentFailure stands) because 305's own files name
// 080's enum EquipmentHealth inside this namespace. Guess: "more severe" is a higher enum number than the latest value in
// context; the descriptor's attributes follow EquipmentDisconnect's.

namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Health = NORRIRA.Business.EquipmentHealth;

    public sealed class EquipmentHealth : InformationElement<EquipmentHealth, Health>
    {
        public EquipmentHealth(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Health value)
            : base(value, EquipmentHealthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : String.Empty;
        }
    }

    [RadioTechnology(IdentityRepository.RadioTechnology.SetupDependent)]
    [Description(InformationElementIdentity.EquipmentHealth)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [ContainedEnumeration(typeof(Health))]
    [Group(GroupCategory.General)]
    public sealed class EquipmentHealthDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EquipmentHealthDescriptor OneAndOnlyInstance = new EquipmentHealthDescriptor();

        private EquipmentHealthDescriptor()
        {
            Initialize();
        }

        public static EquipmentHealthDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    /// <summary>
    /// The base of the composers that report the equipment's health: a worse state is sent at once, a better one only
    /// through CreateHealthy.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EquipmentHealth)]
    public abstract class EquipmentHealthComposer : Composer
    {
        protected EquipmentHealth LatestEquipmentHealth { get; private set; }

        protected void CreateIfMoreSevere(UtcTime utcTime, Health value)
        {
            if (!IsNotNullAndInContext(LatestEquipmentHealth) || value > LatestEquipmentHealth.Value)
            {
                Create(utcTime, value);
            }
        }

        protected void CreateHealthy(UtcTime utcTime)
        {
            if (!IsNotNullAndInContext(LatestEquipmentHealth) || LatestEquipmentHealth.Value != Health.Healthy)
            {
                Create(utcTime, Health.Healthy);
            }
        }

        private void Create(UtcTime utcTime, Health value)
        {
            LatestEquipmentHealth = new EquipmentHealth(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEquipmentHealth);
        }
    }
}
