/*
 * Builds an InitiateAttach request holding one field, the PS action, which is written as a single
 * byte under type 16.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// @cond: IncludeInDs
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class InitiateAttach : Message
    {
        /// <summary>
        /// Set Ps Action Type
        /// </summary>
        private const byte PsActionType = 16;
        #region Constructors
        /// <summary>
        /// PS Action Request
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="action"></param>
        internal InitiateAttach(UInt16 transactionId, PsAction action)
            : base(MessageType.Request, transactionId, MessageIdentity.InitiateAttach, 0)
        {
            // Set in the constructor through the private setter, so the field is always written
            // into a request built here.
            this.PsAction = action;
        }
        #endregion
        /// <summary>
        /// PS Action
        /// </summary>
        internal PsAction PsAction
        {
            get
            {
                // Attach is only the fallback for when type 16 cannot be read.
                PsAction action = PsAction.Attach;
                byte psActionMask;
                if (TryGetFromType(PsActionType, out psActionMask))
                {
                    action = (PsAction)psActionMask;
                }
                return action;
            }

            private set
            {
                // The byte cast fixes the field width at one byte, because the AddValue overload
                // is picked by the argument's type.
                this.AddValue(PsActionType, (byte)value);
            }
        }
    /// <summary>
        /// @endcond
        /// </summary>
    }
}
