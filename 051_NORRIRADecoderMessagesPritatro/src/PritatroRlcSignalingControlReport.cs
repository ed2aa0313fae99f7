using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)20724)]
    [DisplayName("RLC Signaling Control Report")]
    [ParentMessage(new ushort[] { 3, 22 }, typeof(PritatroGeneralFormatMessage))]
    public partial class PritatroRlcSignalingControlReport : PritatroGeneralFormatMessage
    {
        #region Protected Member Functions
        /// <summary>
        /// Helper function for creating appropriate decoded messages.
        /// </summary>
        /// <returns>An instance of PritatroRlcSignalingControlReport or derivative.</returns>
#pragma warning disable 1591
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRlcSignalingControlReport));
        }
#pragma warning restore 1591
        /// <summary>
        /// Helper function for creating appropriate decoded messages.
        /// </summary>
        /// <returns>An instance of PritatroRlcSignalingControlReport or derivative.</returns>
#pragma warning disable 1591
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroRlcSignalingControlReport(identity, data);
        }
#pragma warning restore 1591
        #endregion

        #region Public Member Properties
        /// <summary>
        /// General Information Element RlcDirection.
        /// </summary>
        public byte RlcDirection
        {
            get { return rlcDirection; }
            internal set { rlcDirection = value; }
        }
        /// <summary>
        /// General Information Element RbIdentity.
        /// </summary>
        public byte RbIdentity
        {
            get { return rbIdentity; }
            internal set { rbIdentity = value; }
        }
        /// <summary>
        /// General Information Element PduLength.
        /// </summary>
        public ushort PduLength
        {
            get { return pduLength; }
            internal set { pduLength = value; }
        }
        /// <summary>
        /// Contains the Report's RlcControlPdu bytes.
        /// </summary>
        public ReadOnlyCollection<byte> RlcControlPdu
        {
            get
            {
                if (null == m_rlcControlPdu)
                { m_rlcControlPdu = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m_rlcControlPdu;
            }
            internal set { m_rlcControlPdu = value; }
        }
        ReadOnlyCollection<byte> m_rlcControlPdu; // Backing Store
        /// <summary>
        /// General Information Element StopSyncPattern.
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get { return sync_pattern; }
            internal set { sync_pattern = value; }
        }
        #endregion

        #region IDecodeable Members
        /// <summary>
        /// DataFrame handler for the internal children of a decoded message
        /// of this type.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // RLC_SIGN_CTRL: RLC_DIRECTION
            RlcDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (1 < RlcDirection)
            {
                context.AddRangeFaultWarning("RLC_DIRECTION", RlcDirection, "Decoded Values [0,1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // RLC_SIGN_CTRL: RB_IDENTITY
            RbIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (2 > RbIdentity || RbIdentity > 4)
            {
                context.AddRangeFaultWarning("RB_IDENTITY", RbIdentity, "Decoded Values [2,3,4]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // RLC_SIGN_CTRL: PDU_LENGTH
            PduLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (PduLength > 625)
            {
                context.AddRangeFaultWarning("PDU_LENGTH", PduLength, "Decoded Range [0-625]", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            // RLC_SIGN_CTRL: RLC_CONTROL_PDU
            cursor.PushBitLimit(PduLength * 8);
            try
            {
                int limit = (PduLength > 625) ? 625 : PduLength;
                List<byte> list = new List<byte>(limit);
                for (int i = 0; i < 625; ++i)
                {
                    if (i < PduLength)
                    {
                        list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    else
                    {
                        break;
                    }
                }
                RlcControlPdu = new ReadOnlyCollection<byte>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            // RLC_SIGN_CTRL: STOP_SYNC_PATTERN
            IeStopSyncPattern ie_stopSyncPattern = new IeStopSyncPattern();
            ie_stopSyncPattern.Decode(frame, cursor, context);
            stopSyncPattern = ie_stopSyncPattern;
        }
        #endregion

        #region Private Data Members
        /// <summary>
        /// Information Element RlcDirection for Msg:RLC_SIGNALING_CONTROL_REPORT
        /// </summary>
        byte rlcDirection;

        /// <summary>
        /// Information Element RbIdentity for Msg:RLC_SIGNALING_CONTROL_REPORT
        /// </summary>
        byte rbIdentity;

        /// <summary>
        /// Information Element PduLength for Msg:RLC_SIGNALING_CONTROL_REPORT
        /// </summary>
        ushort pduLength;

        /// <summary>
        /// Message Element Type: STOP_SYNC_PATTERN
        /// </summary>
        IeStopSyncPattern sync_pattern;
        #endregion

    }
}
