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
    [MessageIdentification.ParentMessage(new byte[] { 10, 92 }, typeof(SmMessage))]
    [MessageIdentification.Message(MessageIdentity.RequestSecondaryPDPContextActivationReject)]
    [DisplayName("Request Secondary PDP Context Activation Reject")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    // ----------------------------------------------------------------------
    public class RequestSecondaryPdpContextActivationReject : SmMessage
    // ----------------------------------------------------------------------
    {
        #region protected 
        // ----------------------------------------------------------------------
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        // ----------------------------------------------------------------------
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RequestSecondaryPdpContextActivationReject));
        }        
        // ----------------------------------------------------------------------
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        // ----------------------------------------------------------------------
        {
            return new RequestSecondaryPdpContextActivationReject(identity, data);
        }
        
        // ----------------------------------------------------------------------
        protected RequestSecondaryPdpContextActivationReject(MessageIdentity identity, Frame data)
            : base(identity, data)
        // ----------------------------------------------------------------------
        {

        }
        #endregion
        
        #region public
        // ----------------------------------------------------------------------
        public IeSmCause SmCause { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        // ----------------------------------------------------------------------
        {
            base.DecodeMessage(frame, cursor, context);

            IeSmCause smCauseIe = new IeSmCause();
            smCauseIe.Decode(frame, cursor, context);
            SmCause = smCauseIe;

            bool _endLoopLabel_ = false;
            while(!_endLoopLabel_)
            {
                if(this.OptionalProtocolConfigurationOptions == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 39))
                {
                    IeProtocolConfigurationOptions optionalProtocolConfigurationOptionsIe = new IeProtocolConfigurationOptions();
                    optionalProtocolConfigurationOptionsIe.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigurationOptions = optionalProtocolConfigurationOptionsIe;
                }
                else
                {
                    _endLoopLabel_ = true;
                }
            }
        }
        #endregion
    }
}
