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
    [MessageIdentification.ParentMessage(new byte[] { 10, 70 }, typeof(SmMessage))]
    [MessageIdentification.Message(MessageIdentity.DeactivatePDPContextRequest)]
    [DisplayName("Deactivate PDP Context Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    // ----------------------------------------------------------------------
    public class DeactivatePdpContextRequest : SmMessage
    // ----------------------------------------------------------------------
    {
        #region protected 
        // ----------------------------------------------------------------------
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        // ----------------------------------------------------------------------
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DeactivatePdpContextRequest));
        }        
        // ----------------------------------------------------------------------
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        // ----------------------------------------------------------------------
        {
            return new DeactivatePdpContextRequest(identity, data);
        }
        
        // ----------------------------------------------------------------------
        protected DeactivatePdpContextRequest(MessageIdentity identity, Frame data)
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
        public IeTearDownIndicator OptionalTearDownIndicator { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeMbmsProtocolConfigurationOptions OptionalMbmsProtocolConfigurationOptions { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeGprsTimer3 OptionalT3396Value { get; internal set; }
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
                if(this.OptionalTearDownIndicator == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data,cursor, 4, 9))
                {
                    IeTearDownIndicator optionalTearDownIndicatorIe = new IeTearDownIndicator();
                    optionalTearDownIndicatorIe.Decode(frame, cursor, context);
                    this.OptionalTearDownIndicator = optionalTearDownIndicatorIe;
                }
                else if(this.OptionalProtocolConfigurationOptions == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 39))
                {
                    IeProtocolConfigurationOptions optionalProtocolConfigurationOptionsIe = new IeProtocolConfigurationOptions();
                    optionalProtocolConfigurationOptionsIe.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigurationOptions = optionalProtocolConfigurationOptionsIe;
                }
                else if(this.OptionalMbmsProtocolConfigurationOptions == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 53))
                {
                    IeMbmsProtocolConfigurationOptions optionalMbmsProtocolConfigurationOptionsIe = new IeMbmsProtocolConfigurationOptions();
                    optionalMbmsProtocolConfigurationOptionsIe.Decode(frame, cursor, context);
                    this.OptionalMbmsProtocolConfigurationOptions = optionalMbmsProtocolConfigurationOptionsIe;
                }
                else if(this.OptionalT3396Value == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 55))
                {
                    IeGprsTimer3 optionalT3396ValueIe = new IeGprsTimer3();
                    optionalT3396ValueIe.Decode(frame, cursor, context);
                    this.OptionalT3396Value = optionalT3396ValueIe;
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
