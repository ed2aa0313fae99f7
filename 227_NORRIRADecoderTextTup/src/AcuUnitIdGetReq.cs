using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Linq;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{ 
    [MessageAttribute(MessageIdentity.AcuUnitIdGetReq)]
    [DisplayName("ACU_UNIT_ID_GET_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class AcuUnitIdGetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AcuUnitIdGetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
if (formatMessageMethod != null)
 formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("ID_Type", String.Format("{0} ({1})", message.IdType,
				    NORRIRA.Decoder.Text.Tup.Tables.GenTupMsIdTypeTable.Lookup(message.IdType)));
            }
        } 	 
     
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false; 
            if (message is NORRIRA.Decoder.Messages.Tup.AcuUnitIdGetReq)
            {
                NORRIRA.Decoder.Messages.Tup.AcuUnitIdGetReq decodedMessage =
                    (NORRIRA.Decoder.Messages.Tup.AcuUnitIdGetReq)message;
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            } 
     
            return returnValue;
        } 
    } 

} 
