using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using QualcommSupport=NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    
      [ParentMessage(21034, typeof(QualcommGsmLogrecordMessage))]
       [Message(MessageIdentity.QualcommGsmMacDlTbfEstablish)]
        [DisplayName("MAC DL TBF Establish")]
    public class QualcommMacDlTbfEstablish : QualcommGsmLogrecordMessage
    {
        #region Attribute Declarations

        byte _dlTfi;
        byte _rlcMode;

  
        #endregion
        
        #region Message stuff
        
        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
           
            return InternalCreateMessage(manager, data, typeof(QualcommMacDlTbfEstablish));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommMacDlTbfEstablish(identity, data);
        }

        protected QualcommMacDlTbfEstablish(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        #endregion

        #region Properties

        public byte DlTfi
        {
            get
            {
                return _dlTfi;
            }
            internal set
            {
                _dlTfi = value;
            }
        }

        public byte RlcMode
        {
            get
            {
                return _rlcMode;
            }
            internal set
            {
                _rlcMode = value;
            }
        }


        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);  

            this.DlTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.RlcMode > 0x01)
            {
                context.AddRangeFaultWarning("Unspecified value for RLC mode", this.RlcMode, "The values must be 0(RLC_ACK) or 1(RLC_UNACK)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
           
        }
      
    }
}
