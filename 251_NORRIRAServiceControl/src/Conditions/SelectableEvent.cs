/*
 * Wraps an information element identity as a selectable item whose display text is a stored name
 * for user-defined events and otherwise the identity's Name() result.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceControl.Conditions
{
    [Serializable]
    public class SelectableEvent : Configuration.SelectableItem<IdentityRepository.InformationElementIdentity>
    {
        public SelectableEvent(IdentityRepository.InformationElementIdentity id, string name) : base(id)
        {
            // Other identities keep an empty name so ToString falls back to the identity's own
            // name.
            if (IdentityRepository.InformationElementIdentityInterval.IsUserDefinedEvent(id))
            {
                this.Name = name;
            }
            else
            {
                this.Name = string.Empty;
            }
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.Name))
            {
                return this.Name;
            }
            else
            {
                return this.Item.Name();
            }
        }

        public string Name { get; set; }
    }
}
