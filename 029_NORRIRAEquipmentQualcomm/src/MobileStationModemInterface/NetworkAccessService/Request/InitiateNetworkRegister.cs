/*
 * Builds a network-register request in one of two forms. The automatic form stores only the
 * register action, under type 1. The manual form also stores change duration PowerCycle under type
 * 17 and a five-byte network record under type 16, holding GALSAREN, MNC and the radio interface.
 * Each constructor accepts only its own action and throws ArgumentOutOfRangeException for any
 * other. The getters read these fields back and return null for the manual-only ones when the
 * request was built in automatic form.
 */
using System;
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Request
{
    using System.Diagnostics.CodeAnalysis;
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class InitiateNetworkRegister : Message
    {
        private const byte RegisterActionType = 1;
        private const byte ManualNetworkRegistrationType = 16;
        private const byte ChangeDurationType = 17;
        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="action"></param>
        internal InitiateNetworkRegister(UInt16 transactionId, RegisterAction action)
            : base(MessageType.Request, transactionId, MessageIdentity.InitiateNetworkRegister, 0)
        {            
            // Only AutoRegister is allowed with this signature; ManualRegister needs the network
            // details that the other constructor takes.
            switch (action)
            {
                case RegisterAction.AutoRegister:
                    this.RegisterAction = RegisterAction.AutoRegister;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("action", "invalid action for Rm instance");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="transactionId"></param>
        /// <param name="action"></param>
        /// <param name="galsaren"></param>
        /// <param name="mnc"></param>
        /// <param name="rat"></param>
        internal InitiateNetworkRegister(ushort transactionId, RegisterAction action, short galsaren, short mnc, RadioInterface rat)
            : base(MessageType.Request, transactionId, MessageIdentity.InitiateNetworkRegister, 0)
        {
            // Mirrors the check above: only ManualRegister is accepted here, and any other action
            // throws before any field is written.
            switch (action)
            {
                case RegisterAction.ManualRegister:
                    this.RegisterAction = RegisterAction.ManualRegister;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("action", "invalid action for Rm instance");
            }
            this.ChangeDuration = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.ChangeDuration.PowerCycle;
            // Record layout: bytes 0 and 1 hold GALSAREN, bytes 2 and 3 hold MNC, and byte 4 holds
            // the radio interface.
            byte[] value = new byte[5];
            // BitConverter uses the machine's byte order, so on a little-endian host a value of
            // 0x0102 lands as bytes 02 01.
            Buffer.BlockCopy(BitConverter.GetBytes(galsaren), 0, value, 0, 2);
            Buffer.BlockCopy(BitConverter.GetBytes(mnc), 0, value, 2, 2);
            // The cast keeps a single byte of the enum value for the last slot.
            value[4] = (byte)rat;
            // The length 5 given here must match the size of the array built above.
            this.AddValue(ManualNetworkRegistrationType, 5, value);
        }
        #endregion
        /// <summary>
        /// 
        /// </summary>
        internal RegisterAction RegisterAction
        {
            get
            {
                // AutoRegister is also what comes back when type 1 cannot be read.
                RegisterAction action = RegisterAction.AutoRegister;
                byte registerActionMask;
                if (this.TryGetFromType(RegisterActionType, out registerActionMask))
                {
                    action = (RegisterAction)registerActionMask;
                }
                return action;
            }

            private set
            {
                this.AddValue(RegisterActionType, (byte)value);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        internal short? GALSAREN
        {
            get
            {
                short? galsaren = null;
                short networkIdValue;
                short location;
                // Reads the record as two shorts; the first is GALSAREN and the second is MNC,
                // matching the order written in the constructor.
                if (this.TryGetFromType(ManualNetworkRegistrationType, out networkIdValue, out location))
                {
                    galsaren = networkIdValue;
                }
                return galsaren;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        internal short? MNC
        {
            get
            {
                short? mnc = null;
                short networkIdValue;
                short location;
                // Same two-short read as GALSAREN, keeping the second value instead.
                if (this.TryGetFromType(ManualNetworkRegistrationType, out networkIdValue, out location))
                {
                    mnc = location;
                }
                return mnc;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        internal RadioInterface? RadioInterface
        {
            get
            {
                RadioInterface? radioInterface = null;
                byte rai;
                // Byte 4 of the record, just after the two shorts.
                if (this.TryGetFromTypeAtPosition(ManualNetworkRegistrationType, 4, out rai))
                {
                    radioInterface = (RadioInterface)rai;
                }
                return radioInterface;
            }

        }
        /// <summary>
        /// 
        /// </summary>
        internal ChangeDuration? ChangeDuration
        {
            get
            {
                // Null in the automatic form, because only the manual constructor writes type 17.
                ChangeDuration? changeDuration = null;
                byte changeDurationMask;
                if (this.TryGetFromType(ChangeDurationType, out changeDurationMask))
                {
                    changeDuration = (ChangeDuration)changeDurationMask;
                }
                return changeDuration;
            }
            private set
            {
                // Reading value.Value throws InvalidOperationException when null is assigned; the
                // only assignment, in the manual constructor, always passes a value.
                this.AddValue(ChangeDurationType, (byte)value.Value);
            }
        }
    }
}
