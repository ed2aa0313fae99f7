using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    // Contains all parsed information elements of the Activate default EPS bearer context Request message.
    [Serializable]
    [DisplayName("Activate Default EPS Bearer Context Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
    {
        2,
        0xc1
    }, typeof(EpsSmMessage))]
    public class ActivateDefaultEpsBearerContextRequest : EpsSmMessage
    {
        // Holds the value of the 'EPSQoS' information element.
        private IeSmEPSQoS epsQoS;
        // Holds the value of the 'APN' information element.
        private IeAccessPointName apn;
        // Holds the value of the 'PDNAddress' information element.
        private IePDNAddress pdnAddress;
        // Holds the value of the 'OptionalTransactionIdentifier' information element.
        private IeTransactionIdentifier optionalTransactionIdentifier;
        // Holds the value of the 'OptionalNegotiatedQoS' information element.
        private IeQualityOfService optionalNegotiatedQoS;
        // Holds the value of the 'OptionalNegotiatedLLC-SAPI' information element.
        private IeLlc_Sapi optionalNegotiatedLlcSapi;
        // Holds the value of the 'OptionalRadioPriority' information element.
        private IeRadioPriority optionalRadioPriority;
        // Holds the value of the 'OptionalPacketFlowId' information element.
        private IePacketFlowIdentifier optionalPacketFlowId;
        // Holds the value of the 'OptionalSmApnAmbr' information element.
        private IeSmAPN_AMBR optionalSmApnAmbr;
        // Holds the value of the 'OptionalEsmCause' information element.
        private IeESMCause optionalEsmCause;
        // Holds the value of the 'OptionalProtocolConfigOpt' information element.
        private IeProtocolConfigurationOptions optionalProtocolConfigOpt;
        // Holds the value of the 'OptionalConnectivityType' information element.
        private IeConnectivityType optionalConnectivityType;
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.L3Eps.ActivateDefaultEpsBearerContextRequest));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.L3Eps.ActivateDefaultEpsBearerContextRequest(identity, data);
        }
        protected ActivateDefaultEpsBearerContextRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public global::NORRIRA.Decoder.Messages.L3Eps.IeSmEPSQoS EPSQoS
        {
            get
            {
                return this.epsQoS;
            }

            internal set
            {
                this.epsQoS = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IeAccessPointName APN
        {
            get
            {
                return this.apn;
            }

            internal set
            {
                this.apn = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3Eps.IePDNAddress adr
        {
            get
            {
                return this.pdnAddress;
            }

            internal set
            {
                this.pdnAddress = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3Eps.IeTransactionIdentifier OptionalTransactionIdentifier
        {
            get
            {
                return this.optionalTransactionIdentifier;
            }

            internal set
            {
                this.optionalTransactionIdentifier = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IeQualityOfService OptionalNegotiatedQoS
        {
            get
            {
                return this.optionalNegotiatedQoS;
            }

            internal set
            {
                this.optionalNegotiatedQoS = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IeLlc_Sapi OptionalNegotiatedLLC_SAPI
        {
            get
            {
                return this.optionalNegotiatedLlcSapi;
            }

            internal set
            {
                this.optionalNegotiatedLlcSapi = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IeRadioPriority OptionalRadioPriority
        {
            get
            {
                return this.optionalRadioPriority;
            }

            internal set
            {
                this.optionalRadioPriority = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IePacketFlowIdentifier OptionalPacketFlowId
        {
            get
            {
                return this.optionalPacketFlowId;
            }

            internal set
            {
                this.optionalPacketFlowId = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3Eps.IeSmAPN_AMBR OptionalSmApnAmbr
        {
            get
            {
                return this.optionalSmApnAmbr;
            }

            internal set
            {
                this.optionalSmApnAmbr = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3Eps.IeESMCause OptionalEsmCause
        {
            get
            {
                return this.optionalEsmCause;
            }

            internal set
            {
                this.optionalEsmCause = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions OptionalProtocolConfigOpt
        {
            get
            {
                return this.optionalProtocolConfigOpt;
            }

            internal set
            {
                this.optionalProtocolConfigOpt = value;
            }
        }
        public global::NORRIRA.Decoder.Messages.L3.IeConnectivityType OptionalConnectivityType
        {
            get
            {
                return this.optionalConnectivityType;
            }

            internal set
            {
                this.optionalConnectivityType = value;
            }
        }
        protected override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            global::NORRIRA.Decoder.Messages.L3Eps.IeSmEPSQoS new_value_EPSQoS_1 = new global::NORRIRA.Decoder.Messages.L3Eps.IeSmEPSQoS();
            new_value_EPSQoS_1.Decode(frame, cursor, context);
            this.EPSQoS = new_value_EPSQoS_1;
            global::NORRIRA.Decoder.Messages.L3.IeAccessPointName new_value_APN_2 = new global::NORRIRA.Decoder.Messages.L3.IeAccessPointName();
            new_value_APN_2.Decode(frame, cursor, context);
            this.APN = new_value_APN_2;
            global::NORRIRA.Decoder.Messages.L3Eps.IePDNAddress new_value_adr_3 = new global::NORRIRA.Decoder.Messages.L3Eps.IePDNAddress();
            new_value_adr_3.Decode(frame, cursor, context);
            this.adr = new_value_adr_3;
            bool optionalHeaderPresent = false;
            while (!optionalHeaderPresent)
            {
                if (this.OptionalTransactionIdentifier == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 93))
                {
                    global::NORRIRA.Decoder.Messages.L3Eps.IeTransactionIdentifier new_value_OptionalTransactionIdentifier_4 = new global::NORRIRA.Decoder.Messages.L3Eps.IeTransactionIdentifier();
                    new_value_OptionalTransactionIdentifier_4.Decode(frame, cursor, context);
                    this.OptionalTransactionIdentifier = new_value_OptionalTransactionIdentifier_4;
                }
                else if (this.OptionalNegotiatedQoS == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 48))
                {
                    global::NORRIRA.Decoder.Messages.L3.IeQualityOfService new_value_OptionalNegotiatedQoS_5 = new global::NORRIRA.Decoder.Messages.L3.IeQualityOfService();
                    new_value_OptionalNegotiatedQoS_5.Decode(frame, cursor, context);
                    this.OptionalNegotiatedQoS = new_value_OptionalNegotiatedQoS_5;
                }
                else if (this.OptionalNegotiatedLLC_SAPI == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 50))
                {
                    global::NORRIRA.Decoder.Messages.L3.IeLlc_Sapi new_value_OptionalNegotiatedLLC_SAPI_6 = new global::NORRIRA.Decoder.Messages.L3.IeLlc_Sapi();
                    new_value_OptionalNegotiatedLLC_SAPI_6.Decode(frame, cursor, context);
                    this.OptionalNegotiatedLLC_SAPI = new_value_OptionalNegotiatedLLC_SAPI_6;
                }
                else if (this.OptionalRadioPriority == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 8))
                {
                    global::NORRIRA.Decoder.Messages.L3.IeRadioPriority new_value_OptionalRadioPriority_7 = new global::NORRIRA.Decoder.Messages.L3.IeRadioPriority();
                    new_value_OptionalRadioPriority_7.Decode(frame, cursor, context);
                    this.OptionalRadioPriority = new_value_OptionalRadioPriority_7;
                }
                else if (this.OptionalPacketFlowId == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52))
                {
                    global::NORRIRA.Decoder.Messages.L3.IePacketFlowIdentifier new_value_OptionalPacketFlowId_8 = new global::NORRIRA.Decoder.Messages.L3.IePacketFlowIdentifier();
                    new_value_OptionalPacketFlowId_8.Decode(frame, cursor, context);
                    this.OptionalPacketFlowId = new_value_OptionalPacketFlowId_8;
                }
                else if (this.OptionalSmApnAmbr == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 94))
                {
                    global::NORRIRA.Decoder.Messages.L3Eps.IeSmAPN_AMBR new_value_OptionalSmApnAmbr_9 = new global::NORRIRA.Decoder.Messages.L3Eps.IeSmAPN_AMBR();
                    new_value_OptionalSmApnAmbr_9.Decode(frame, cursor, context);
                    this.OptionalSmApnAmbr = new_value_OptionalSmApnAmbr_9;
                }
                else if (this.OptionalEsmCause == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 88))
                {
                    global::NORRIRA.Decoder.Messages.L3Eps.IeESMCause new_value_OptionalEsmCause_10 = new global::NORRIRA.Decoder.Messages.L3Eps.IeESMCause();
                    new_value_OptionalEsmCause_10.Decode(frame, cursor, context);
                    this.OptionalEsmCause = new_value_OptionalEsmCause_10;
                }
                else if (this.OptionalProtocolConfigOpt == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
                {
                    global::NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions new_value_OptionalProtocolConfigOpt_11 = new global::NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions();
                    new_value_OptionalProtocolConfigOpt_11.Decode(frame, cursor, context);
                    this.OptionalProtocolConfigOpt = new_value_OptionalProtocolConfigOpt_11;
                }
                else if (this.OptionalConnectivityType == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 11))
                {
                    global::NORRIRA.Decoder.Messages.L3.IeConnectivityType new_value_OptionalConnectivityType_12 = new global::NORRIRA.Decoder.Messages.L3.IeConnectivityType();
                    new_value_OptionalConnectivityType_12.Decode(frame, cursor, context);
                    this.OptionalConnectivityType = new_value_OptionalConnectivityType_12;
                }
                else
                {
                    optionalHeaderPresent = true;
                }
            }
        }
    }
}
