/*
 * Descriptor for the GSM AMR carrier-to-interference maximum, an Int32 element. The attributes
 * place it in the PC group, expose it as a single voice property, and mark it as GSM and periodic.
 * Its description identity is GsmAmrCIRMaxDescriptor. One instance is created by the static
 * constructor and shared through Instance.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [Group(GroupCategory.PC)]
    [SinglePropertyAccessor(PropertyAccessorType.Voice)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.PeriodicEvent)]
    [Description(InformationElementIdentity.GsmAmrCIRMaxDescriptor)]
    public sealed partial class GsmAmrCarrierToInterferenceMaxDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Singleton instance

        /// <summary>
        /// Assigned once in the static constructor and never replaced.
        /// </summary>
        static readonly GsmAmrCarrierToInterferenceMaxDescriptor m_instance;

        static GsmAmrCarrierToInterferenceMaxDescriptor()
        {
            m_instance = new GsmAmrCarrierToInterferenceMaxDescriptor();
        }

        public static GsmAmrCarrierToInterferenceMaxDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion
    }
}
