/*
 * Identifies and decodes legacy Nokia downlink GPRS RLC/MAC blocks, registered under the
 * simplified block type 97 (0x61). Identification checks the low bit of byte 14 and decodes the
 * MAC header only to advance the cursor. It then records where the payload starts and relays
 * identification to the layer-3 hierarchy rooted at GprsRlcMacDownlinkMessage. DecodeMessage
 * decodes the shared header and then the MAC header again, this time keeping it on the instance.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.None)]
    [ParentMessageAttribute(97, typeof(NokiaLegacyGenericLayer1Downlink))]
    public class NokiaLegacyMacDownlink : NokiaLegacyGenericLayer1Downlink
    {
        #region Instance Data

        private IeMacHeaderDL macHeader;

        #endregion

        #region Instance Access

        public IeMacHeaderDL MacHeader
        {
            get
            {
                return this.macHeader;
            }
            private set
            {
                this.macHeader = value;
            }
        }

        #endregion

        protected NokiaLegacyMacDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null) throw new System.ArgumentException("cursor is null");

            // A set low bit in byte 14, or a frame of 14 bytes or fewer, returns null, meaning
            // this class does not match.
            if (dataFrame.Data.Count > 14 && (dataFrame.Data[14] & 1) == 0)
            {
                IeMacHeaderDL macHeader = new IeMacHeaderDL();
                // A throwaway DecoderContext is used because only the cursor advance matters here:
                // it puts PayloadStart just after the MAC header.
                macHeader.Decode(dataFrame, cursor, new DecoderContext());

                originalContext.Direction = MessageDirection.Downlink;

                originalContext.PayloadStart = cursor.BitPosition;

                // A fresh instance of this class goes into the layer-3 context. From here on its
                // relayed hierarchy manager is used in place of the manager parameter.
                Layer3IdentificationContext GprsRlcUplinkMessageContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
                return Layer3Message.IdentifyMessage(GprsRlcUplinkMessageContext.RelayedHierarchyManager, cursor, dataFrame, GprsRlcUplinkMessageContext, typeof(GprsRlcMacDownlinkMessage));
            }
            else
            {
                return null;
            }
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyMacDownlink(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Direction is set before the MAC header is decoded, so that decode sees the downlink
            // setting.
            context.Direction = MessageDirection.Downlink;
            MacHeader = new IeMacHeaderDL();
            MacHeader.Decode(frame, cursor, context);
        }
    }
}
