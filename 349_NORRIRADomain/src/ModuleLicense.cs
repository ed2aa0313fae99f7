using System;

namespace NORRIRA.Domain.License
{
    /// <summary>
    /// The licensed modules, as an assembly names itself in its <see cref="NORRIRA.Domain.Attributes.Assembly_ModuleInfo"/>.
    /// </summary>
    public enum ModuleEnumeration
    {
        None = 0,
        SRMEvaluator,
    }

    /// <summary>
    /// The institution a licence key is issued to.
    /// </summary>
    public sealed class Institution
    {
        public Institution(string name, string contactDetails)
        {
            Name = name;
            ContactDetails = contactDetails;
        }

        public string Name { get; private set; }

        public string ContactDetails { get; private set; }
    }
}

namespace NORRIRA.Domain.Attributes
{
    /// <summary>
    /// Names the licensed module that an assembly is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class Assembly_ModuleInfo : Attribute
    {
        public Assembly_ModuleInfo(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }
    }
}
