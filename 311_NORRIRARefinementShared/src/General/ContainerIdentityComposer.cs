using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared.General
{
    /// <summary>
    /// This composer updates the PROCEDURE's container ID.
    /// Layer 3 messages or service information.
    /// </summary>
    public sealed class ContainerIdentityComposer : NORRIRA.InformationElement.ContainerIdentityComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>Returns a receive task that listen messages.</returns>
        protected override Refinement.Composer.IComposerTask OnActivate()
        {
            return Refinement.Composer.ComposerTaskBuilder.Receive<IIdentifiable>(item => 
                   item.IsMessage() || item.IsServiceInformation(), CreateIdentity);
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ContainerIdentityComposer();
        }       

        /// <summary>
        /// CreateIdentity
        /// </summary>
        /// <param name="item"></param>
        private void CreateIdentity(IIdentifiable item)
        {
            if (item.IsMessage())
            {
                NORRIRA.DataModel.Message message = (NORRIRA.DataModel.Message)item;
                if (!message.Internal)
                {
                    Create(item.UtcTime, message.Identity);
                    return;
                }
            }
            CreateOutOfContext(item.UtcTime);      
        }
    }
}
