using System;

using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.VIA
{
[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("CP Get Protocol Revision In Use Response"), 
    NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)57354), 
    NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(1010, typeof(VIAEtsResponseMessage))]
    public class ViaCpProtocolRevInUseRsp : VIAEtsResponseMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            System.Type type;
            {
                type = typeof(ViaCpProtocolRevInUseRsp);

                // Create the message instance
                return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, type);
            }
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            {
                // Create the message instance
                return new ViaCpProtocolRevInUseRsp(identity, data);
            }
        }

        protected ViaCpProtocolRevInUseRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

        private byte gs;
        
        public byte ViaCdmaPrev
        {
            get { return gs; }
            internal set { gs = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ViaCdmaPrev = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
    
    }
}
