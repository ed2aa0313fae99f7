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
    [MessageIdentification.ParentMessage(new byte[] { 10, 66 }, typeof(SmMessage))]
    [MessageIdentification.Message(MessageIdentity.ActivatePDPContextAccept)]
    [DisplayName("Activate PDP Context Accept")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    // ----------------------------------------------------------------------
    public class ActivatePdpContextAccept : SmMessage
    // ----------------------------------------------------------------------
    {
        #region protected 
        // ----------------------------------------------------------------------
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        // ----------------------------------------------------------------------
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivatePdpContextAccept));
        }        
        // ----------------------------------------------------------------------
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        // ----------------------------------------------------------------------
        {
            return new ActivatePdpContextAccept(identity, data);
        }
        
        // ----------------------------------------------------------------------
        protected ActivatePdpContextAccept(MessageIdentity identity, Frame data)
            : base(identity, data)
        // ----------------------------------------------------------------------
        {

        }
        #endregion
        
        #region public
        // ----------------------------------------------------------------------
        public IeLlc_Sapi NegotiatedLLC_SAPI { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeQualityOfService NegotiatedQoS { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeSpareHalfOctet Spare { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeRadioPriority RadioPriority { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IePacketDataProtocolAddress OptionalPdpAddress { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IePacketFlowIdentifier OptionalPacketFlowIdentifier { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeSmCause2 OptionalSmCause { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeConnectivityType OptionalConnectivityType { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        // ----------------------------------------------------------------------
        {
            base.DecodeMessage(frame, cursor, context);

            IeLlc_Sapi negotiatedLLC_SAPIIe = new IeLlc_Sapi();
            negotiatedLLC_SAPIIe.Decode(frame, cursor, context);
            NegotiatedLLC_SAPI = negotiatedLLC_SAPIIe;
            
            IeQualityOfService negotiatedQoSIe = new IeQualityOfService();
            negotiatedQoSIe.Decode(frame, cursor, context);
            NegotiatedQoS = negotiatedQoSIe;
            
            IeSpareHalfOctet spareIe = new IeSpareHalfOctet();
            spareIe.Decode(frame, cursor, context);
            Spare = spareIe;
            
            IeRadioPriority radioPriorityIe = new IeRadioPriority();
            radioPriorityIe.Decode(frame, cursor, context);
            RadioPriority = radioPriorityIe;

            bool _endLoopLabel_ = false;
            while(!_endLoopLabel_)
            {
                if(this.OptionalPdpAddress == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 43))
                {
                    IePacketDataProtocolAddress optionalPdpAddressIe = new IePacketDataProtocolAddress();
                    optionalPdpAddressIe.Decode(frame, cursor, context);
                    this.OptionalPdpAddress = optionalPdpAddressIe;
                }
                else if(this.OptionalProtocolConfigurationOptions == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 39))
                {
                    IeProtocolConfigurationOptions optionalProtocolConfigurationOptionsIe = new IeProtocolConfigurationOptions();
                    optionalProtocolConfigurationOptionsIe.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigurationOptions = optionalProtocolConfigurationOptionsIe;
                }
                else if(this.OptionalPacketFlowIdentifier == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 52))
                {
                    IePacketFlowIdentifier optionalPacketFlowIdentifierIe = new IePacketFlowIdentifier();
                    optionalPacketFlowIdentifierIe.Decode(frame, cursor, context);
                    this.OptionalPacketFlowIdentifier = optionalPacketFlowIdentifierIe;
                }
                else if(this.OptionalSmCause == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 57))
                {
                    IeSmCause2 optionalSmCauseIe = new IeSmCause2();
                    optionalSmCauseIe.Decode(frame, cursor, context);
                    this.OptionalSmCause = optionalSmCauseIe;
                }
                else if(this.OptionalConnectivityType == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data,cursor, 4, 11))
                {
                    IeConnectivityType optionalConnectivityTypeIe = new IeConnectivityType();
                    optionalConnectivityTypeIe.Decode(frame, cursor, context);
                    this.OptionalConnectivityType = optionalConnectivityTypeIe;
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
