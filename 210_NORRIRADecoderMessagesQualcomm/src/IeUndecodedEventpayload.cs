using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region FormatFile for IE_UNDECODED_EVENTPAYLOAD
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUndecodedEventpayload
    {
        #region Additional Properties for Automatic Decoding

        #endregion
        
        #region Additional Methods for Automatic Decoding

        #endregion

        #region decodemethods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, NORRIRA.Decoder.Messages.Qualcomm.IeEventReportIdentityHeader header)
        {
           if(header != null)
           {
                if (header.OptionalOneBytePayload != null)
                {
                    OptionalOneBytePayload = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                if (header.OptionalTwoBytePayload != null)
                {
                    OptionalTwoBytePayload1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    OptionalTwoBytePayload2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                if (header.OptionalDynamicPayload != null)
                {
                    IeHexString_8bit payload = new IeHexString_8bit();
                    payload.Decode(frame, cursor, context, (int)header.OptionalDynamicPayload.EventPayloadLength);
                    Optionalpayload = payload;            
                }        
            }	
            
        }
        #endregion
        #region decodemethods
        #endregion 
        #region mainmethods
        public IeUndecodedEventpayload()
        {
        }
        #endregion 


        #region Properties
        public System.Nullable<Byte> OptionalOneBytePayload
        {
            get { return optionalOneBytePayload; }
            internal set { optionalOneBytePayload = value; }
        }
        private System.Nullable<Byte> optionalOneBytePayload;
        public System.Nullable<Byte> OptionalTwoBytePayload1
        {
            get { return optionalTwoBytePayload1; }
            internal set { optionalTwoBytePayload1 = value; }
        }
        private System.Nullable<Byte> optionalTwoBytePayload1;
        public System.Nullable<Byte> OptionalTwoBytePayload2
        {
            get { return optionalTwoBytePayload2; }
            internal set { optionalTwoBytePayload2 = value; }
        }
        private System.Nullable<Byte> optionalTwoBytePayload2;
        public IeHexString_8bit Optionalpayload
        {
            get { return optionalpayload; }
            internal set { optionalpayload = value; }
        }
        private IeHexString_8bit optionalpayload;
        #endregion
    }
    #endregion
}
