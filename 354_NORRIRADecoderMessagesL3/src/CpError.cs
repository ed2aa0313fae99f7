using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    [MessageIdentification.ParentMessage(new byte[] { 9, 16 }, typeof(SmsMessage))]
    [MessageIdentification.Message(MessageIdentity.CPError)]
    [DisplayName("CP-Error")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    // ----------------------------------------------------------------------
    public class CpError : SmsMessage
    // ----------------------------------------------------------------------
    {
        #region protected 
        // ----------------------------------------------------------------------
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        // ----------------------------------------------------------------------
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CpError));
        }        
        // ----------------------------------------------------------------------
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        // ----------------------------------------------------------------------
        {
            return new CpError(identity, data);
        }
        
        // ----------------------------------------------------------------------
        protected CpError(MessageIdentity identity, Frame data)
            : base(identity, data)
        // ----------------------------------------------------------------------
        {

        }
        #endregion
        
        #region public
        // ----------------------------------------------------------------------
        public IeCP_Cause cause { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        // ----------------------------------------------------------------------
        {
            base.DecodeMessage(frame, cursor, context);

            IeCP_Cause causeIe = new IeCP_Cause();
            causeIe.Decode(frame, cursor, context);
            cause = causeIe;
        }
        #endregion
    }
}
