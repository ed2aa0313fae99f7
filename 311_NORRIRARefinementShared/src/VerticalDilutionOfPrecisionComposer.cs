/*
 * Abstract vertical dilution of precision composer that answers EquipmentDisconnect elements: its
 * task picks out elements with that identity and passes each one's UtcTime to the inherited
 * CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class VerticalDilutionOfPrecisionComposer : NORRIRA.InformationElement.VerticalDilutionOfPrecisionComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // A new task is built on every read; the lambda checks the element identity as
                // well as the generic type, and the Choice has one branch.
                return ComposerTaskBuilder.Choice(new[]
                {
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                });
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
