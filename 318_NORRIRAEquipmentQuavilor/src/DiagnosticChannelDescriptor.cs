/*
 * Describes a diagnostic-category equipment channel owned by the Quavilor producer. It carries
 * three values: a transfer type that is fixed at construction, a mutable IsEdgeHspaSupported flag
 * and a mutable DeviceIndex. Each is stored in a private field and exposed only through internal
 * properties.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

using NORRIRA.Equipment.Quavilor.C2xx;

#endregion

namespace NORRIRA.Equipment.Quavilor
{
    [Serializable]
    public class DiagnosticChannelDescriptor : EquipmentChannelDescriptor
    {
        #region Class Member Declarations

        bool isEdgeHspaSupported;
        DmTransferType transferType;
        int id;
        #endregion


        #region Constructors

        /// <summary>
        /// Chains to the two-argument constructor with the IsEdgeHspaSupported flag set to false.
        /// </summary>
        internal DiagnosticChannelDescriptor(DmTransferType transferType)
            : this(transferType, false)
        { }


        /// <summary>
        /// The base receives the Diagnostic category and the producer identity taken from
        /// QuavilorEquipment.Factory.
        /// </summary>
        internal DiagnosticChannelDescriptor(DmTransferType transferType, bool isEdgeHspaSupported)

            : base(ChannelCategory.Diagnostic, QuavilorEquipment.Factory.ProducerIdentity)
        {
            this.IsEdgeHspaSupported = isEdgeHspaSupported;
            this.TransferType = transferType;
        }

        #endregion

        #region Class Properties

        internal bool IsEdgeHspaSupported
        {
            get { return isEdgeHspaSupported; }
            set { isEdgeHspaSupported = value; }
        }


        /// <summary>
        /// The setter is private, so only the constructor assigns the transfer type.
        /// </summary>
        internal DmTransferType TransferType {

            get { return transferType; }
        
            private set { transferType = value; }
        }

        /// <summary>
        /// The attribute only describes a default to tools. Neither constructor assigns the backing
        /// field id, so a new descriptor reads 0 until a value is set.
        /// </summary>
        [System.ComponentModel.DefaultValue(-1)]
        internal int DeviceIndex {

            get { return id; }
        
            set { id = value; }
        }
        #endregion
    }
}
