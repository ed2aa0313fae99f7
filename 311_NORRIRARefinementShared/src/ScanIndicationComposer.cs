/*
 * Abstract base that answers an equipment disconnect by creating an out-of-context scan indication
 * stamped with the disconnect time. SharedComposerTask supplies the receive task, wrapped in a
 * one-entry choice, that derived composers can use to get this behaviour.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// <see cref="ComposerDependencyAttribute"/> specifies the dependency to
    /// <see cref="EquipmentDisconnect"/>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class ScanIndicationComposer : global::NORRIRA.InformationElement.ScanIndicationComposer
    {
        #region ComposerTask

        /// <summary>
        /// A fresh task is built on each get, and only elements whose identity is
        /// EquipmentDisconnect reach the handler.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get 
            {
                IComposerTask[] choice = new IComposerTask[1];
                choice[0] = ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    );

                return ComposerTaskBuilder.Choice(choice);
            }
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Uses the disconnect element's own UtcTime so the out-of-context value lines up with the
        /// moment of disconnect.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion

    }
}
