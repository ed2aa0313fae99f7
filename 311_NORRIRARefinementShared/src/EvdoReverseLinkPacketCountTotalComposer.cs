/*
 * Closes the reverse link packet count total out of context when the equipment disconnects. The
 * base task receives equipment disconnect elements through a static filter and hands them to the
 * handler. The handler calls CreateOutOfContext with the UTC time of each valid disconnect.
 */
using System;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoReverseLinkPacketCountTotalComposer : NORRIRA.InformationElement.EvdoReverseLinkPacketCountTotalComposer
    {
        #region Filter Predicate Initializers

        /// <summary>
        /// The field is static, so the one filter built on first access is shared by every instance
        /// of this class.
        /// </summary>
        private static Predicate<IIdentifiable> _equipmentInformationFilter;

        #endregion

        #region Properties

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The predicate is created only while the field is still null. Later accesses
                // reuse the same predicate.
                if (_equipmentInformationFilter == null)
                {
                    _equipmentInformationFilter = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                }

                // The receive task is returned directly rather than wrapped in a Choice, because
                // it is the only branch.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    _equipmentInformationFilter, OnEquipmentDisconnect);
            }
        }

        #endregion

        #region Constructors

        protected EvdoReverseLinkPacketCountTotalComposer()
        {
        }

        #endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid() == false)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }
    }
}
