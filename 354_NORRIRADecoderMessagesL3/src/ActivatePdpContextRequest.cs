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
    [MessageIdentification.Message(MessageIdentity.ActivatePDPContextRequest)]
    [DisplayName("Activate PDP Context Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageIdentification.ParentMessage(new byte[] { 10, 65 }, typeof(SmMessage))]
    // ----------------------------------------------------------------------
    public class ActivatePdpContextRequest : SmMessage
    // ----------------------------------------------------------------------
    {
        #region protected 
        // ----------------------------------------------------------------------
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        // ----------------------------------------------------------------------
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivatePdpContextRequest));
        }        
        // ----------------------------------------------------------------------
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        // ----------------------------------------------------------------------
        {
            return new ActivatePdpContextRequest(identity, data);
        }
        
        // ----------------------------------------------------------------------
        protected ActivatePdpContextRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        // ----------------------------------------------------------------------
        {

        }
        #endregion
        
        #region public
        // ----------------------------------------------------------------------
        public IeNsapi RequestedNSAPI { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeLlc_Sapi RequestedLlc_SAPI { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeQualityOfService RequestedQoS { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IePacketDataProtocolAddress RequestedAddress { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeAccessPointName OptionalAccessPointName { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeProtocolConfigurationOptions OptionalProtocolConfigurationOptions { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeRequestType OptionalRequestType { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        public IeDeviceProperties OptionalDeviceProperties { get; internal set; }
        // ----------------------------------------------------------------------

        // ----------------------------------------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        // ----------------------------------------------------------------------
        {
            base.DecodeMessage(frame, cursor, context);

            IeNsapi requestedNSAPIIe = new IeNsapi();
            requestedNSAPIIe.Decode(frame, cursor, context);
            RequestedNSAPI = requestedNSAPIIe;
            
            IeLlc_Sapi requestedLlc_SAPIIe = new IeLlc_Sapi();
            requestedLlc_SAPIIe.Decode(frame, cursor, context);
            RequestedLlc_SAPI = requestedLlc_SAPIIe;
            
            IeQualityOfService requestedQoSIe = new IeQualityOfService();
            requestedQoSIe.Decode(frame, cursor, context);
            RequestedQoS = requestedQoSIe;
            
            IePacketDataProtocolAddress requestedAddressIe = new IePacketDataProtocolAddress();
            requestedAddressIe.Decode(frame, cursor, context);
            RequestedAddress = requestedAddressIe;

            bool _endLoopLabel_ = false;
            while(!_endLoopLabel_)
            {
                if(this.OptionalAccessPointName == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 40))
                {
                    IeAccessPointName optionalAccessPointNameIe = new IeAccessPointName();
                    optionalAccessPointNameIe.Decode(frame, cursor, context);
                    this.OptionalAccessPointName = optionalAccessPointNameIe;
                }
                else if(this.OptionalProtocolConfigurationOptions == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data, cursor, 8, 39))
                {
                    IeProtocolConfigurationOptions optionalProtocolConfigurationOptionsIe = new IeProtocolConfigurationOptions();
                    optionalProtocolConfigurationOptionsIe.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigurationOptions = optionalProtocolConfigurationOptionsIe;
                }
                else if(this.OptionalRequestType == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data,cursor, 4, 10))
                {
                    IeRequestType optionalRequestTypeIe = new IeRequestType();
                    optionalRequestTypeIe.Decode(frame, cursor, context);
                    this.OptionalRequestType = optionalRequestTypeIe;
                }
                else if(this.OptionalDeviceProperties == null &&
   			    DataBitConverter.TryBitsBigEndian( frame.Data,cursor, 4, 12))
                {
                    IeDeviceProperties optionalDevicePropertiesIe = new IeDeviceProperties();
                    optionalDevicePropertiesIe.Decode(frame, cursor, context);
                    this.OptionalDeviceProperties = optionalDevicePropertiesIe;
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
