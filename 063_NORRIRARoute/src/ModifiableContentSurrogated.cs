/*
 * Reuses the field mapping of ContentSurrogated under the contract name ModifiableContent and
 * overrides CreateContent so that deserialization yields a ModifiableContent;
 * ModifiableContent.Create registers it in place of the Content surrogate.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.Route
{
    [DataContract(Namespace = "http://schemas.example/NORRIRA/datacollection/serialization", Name = "ModifiableContent")]
    internal class ModifiableContentSurrogated : ContentSurrogated
    {
        internal ModifiableContentSurrogated(Content content)
            : base(content)
        {
        }
        protected override Content CreateContent(IUnityContainer container)
        {
            return new ModifiableContent(container);
        }
    }
}
