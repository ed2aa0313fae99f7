using System;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.L3;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
   [Serializable]
   [MessageAttribute(MessageIdentity.NokiaWcdmaRadioLinkFailureV3)]
   [ParentMessageAttribute(new byte[] {0x04, 0x04, 0x00}, typeof(NokiaV3Message))]
   [DisplayName("WCDMA Radio Link Failure V3")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class NokiaWcdmaRadioLinkFailureV3 : NokiaV3Message
    {
         protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaWcdmaRadioLinkFailureV3));
        }

         protected static new Message CreateMessage(MessageIdentity identity, Frame data)
         {
            return new NokiaWcdmaRadioLinkFailureV3(identity, data);
         }

         protected NokiaWcdmaRadioLinkFailureV3(MessageIdentity identity, Frame data) : base(identity, data) {return;}

         protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            return;
        }
    }
}
