// Written: the description that the scripting interface ("SCRIPT") reads of an element, which three of this part's
// elements and descriptors carry (CurrentArfcn, EpsPdnConnectionAddressType, WcdmaSpreadingFactorUplinkDescriptor) and
// which stood nowhere; the properties and values they set. Nothing in the tree reads it.

namespace NORRIRA.InformationElement.Binding.Information
{
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class InformationElementDescriptorDescriptionAttribute : Attribute
    {
        public string Alias { get; set; }

        public string BaseName { get; set; }

        public InformationElementDisplay Display { get; set; }

        public GroupCategory Group { get; set; }

        public string HelpTopicMethodId { get; set; }

        public Indentation Hierarchy { get; set; }

        public InformationElementIdentity IE_ID { get; set; }

        public MiscCategory MiscCategory { get; set; }

        public string Name { get; set; }

        public PropertyAccessorType PropertyAccessor { get; set; }

        public RadioTechnology[] RAT { get; set; }
    }

    /// <summary>Whether the scripting interface shows the element.</summary>
    public enum InformationElementDisplay
    {
        No,
        Yes,
    }

    /// <summary>How the scripting interface indents the element under its group.</summary>
    public enum Indentation
    {
        None,
        Indent,
    }

    /// <summary>How a script reads the element: one element in context, or several.</summary>
    public enum PropertyAccessorType
    {
        SingleInformationElementInContext,
        MultipleInformationElementsInContext,
    }
}
