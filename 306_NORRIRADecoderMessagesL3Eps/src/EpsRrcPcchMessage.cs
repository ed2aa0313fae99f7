/*
 * Identifies and decodes the PCCH level of EPS RRC messages. IdentifyMessage reads a one-bit
 * choice at the cursor; when it is 0 the framework is asked to identify a child message registered
 * under this type with index 0, such as the paging message. If that finds nothing, or the bit is
 * 1, a plain instance of this class is created. DecodeMessage runs the base decode and then steps
 * past that bit so that subclasses decode from the next position.
 */
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{	
	[MessageAttribute(MessageIdentity.RrcPcchReserved0)]

	[MessagePath("Layer 3 Messages;EPS;RRC;PCCH")]


	[ParentMessageAttribute(0, typeof(EpsLayer3Message))]


	
	
    [Serializable]
    public class EpsRrcPcchMessage : Layer3Message
    {
        public override Layer3Protocol Protocol
        {
            // Identifies the protocol as EPS RRC for every message in this branch.
            get { return Layer3Protocol.RrcEps; }
        }

        private IeL3WcdmaRrcPcch _Layer3Header;
        public  IeL3WcdmaRrcPcch Layer3Header
        {
            get { return _Layer3Header; }
            private set { this._Layer3Header = value; }
        }
        
        #region Identify / Create message

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            Message ret = null;
            if (cursor == null)
                throw new ArgumentNullException("cursor");
            // Reads the one-bit choice at the cursor; only a 0 tries child identification.
            UInt32 iEcount = DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 1);
            if (iEcount == 0) {
                int iECount = 0;
                // note that this may return something other than the EpsRrcPcchMessage
                ret = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsRrcPcchMessage), context, iECount);
            }
            // Fallback: returns this type itself when no child matched or the bit was 1.
            if (ret == null)
                ret = DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcPcchMessage));
            return ret;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EpsRrcPcchMessage(identity, frame);
        }

        #endregion Identify / Create message


        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Skips the one-bit choice so subclasses, which call this method first, start decoding
            // at their own fields.
            cursor.BitPosition += 1;
        }

        protected EpsRrcPcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            
        }
     }
}
