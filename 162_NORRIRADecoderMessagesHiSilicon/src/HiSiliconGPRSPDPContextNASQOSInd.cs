using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
        [MessageAttribute(MessageIdentity.HiSiliconGprsPDPContextNASQOSInd)]
        [ParentMessageAttribute(0x154E575u, typeof(HiSiliconReportedDataMessage))]
        [DisplayName("GPRS PDP Context NAS QOS Info")]
        public partial class HiSiliconGPRSPDPContextNASQOSInd : HiSiliconReportedDataMessage
        {
            
            /// <summary>
            /// IdentifyMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSPDPContextNASQOSInd));
            }

            /// <summary>
            /// CreateMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            {
                return new HiSiliconGPRSPDPContextNASQOSInd(identity, data);
            }

            PDPDelayClass HiSiliconGPRSPDPContextNASQOSInd_pdpdelayclass_var;
            
            public PDPDelayClass PDPDelayClass
            {
                get
                {
                    return HiSiliconGPRSPDPContextNASQOSInd_pdpdelayclass_var;
                }
                internal set
                {
                    HiSiliconGPRSPDPContextNASQOSInd_pdpdelayclass_var = value;
                }
            }

            PDPReliabilityClass HiSiliconGPRSPDPContextNASQOSInd_pdpreliabilityclass_var;
            
            public PDPReliabilityClass PDPReliabilityClass
            {
                get
                {
                    return HiSiliconGPRSPDPContextNASQOSInd_pdpreliabilityclass_var;
                }
                internal set
                {
                    HiSiliconGPRSPDPContextNASQOSInd_pdpreliabilityclass_var = value;
                }
            }

            PDPPrecedenceClass HiSiliconGPRSPDPContextNASQOSInd_pdpprecedenceclass_var;
            
            public PDPPrecedenceClass PDPPrecedenceClass
            {
                get
                {
                    return HiSiliconGPRSPDPContextNASQOSInd_pdpprecedenceclass_var;
                }
                internal set
                {
                    HiSiliconGPRSPDPContextNASQOSInd_pdpprecedenceclass_var = value;
                }
            }

            PDPPeakThroughput HiSiliconGPRSPDPContextNASQOSInd_pdppeakthroughput_var;
            
            public PDPPeakThroughput PDPPeakThroughput
            {
                get
                {
                    return HiSiliconGPRSPDPContextNASQOSInd_pdppeakthroughput_var;
                }
                internal set
                {
                    HiSiliconGPRSPDPContextNASQOSInd_pdppeakthroughput_var = value;
                }
            }

            PDPMeanThroughput HiSiliconGPRSPDPContextNASQOSInd_pdpmeanthroughput_var;
            
            public PDPMeanThroughput PDPMeanThroughput
            {
                get
                {
                    return HiSiliconGPRSPDPContextNASQOSInd_pdpmeanthroughput_var;
                }
                internal set
                {
                    HiSiliconGPRSPDPContextNASQOSInd_pdpmeanthroughput_var = value;
                }
            }
            
            /// <summary>
            /// DecodeMessage
            /// </summary>
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                int pdpdelayclass = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                this.PDPDelayClass = (PDPDelayClass)pdpdelayclass;
                int pdpreliabilityclass = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                this.PDPReliabilityClass = (PDPReliabilityClass)pdpreliabilityclass;
                
                int pdpprecedenceclass = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                this.PDPPrecedenceClass = (PDPPrecedenceClass)pdpprecedenceclass;
                int pdppeakthroughput = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                this.PDPPeakThroughput = (PDPPeakThroughput)pdppeakthroughput;
                int pdpmeanthroughput = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                this.PDPMeanThroughput = (PDPMeanThroughput)pdpmeanthroughput;
                cursor.Move(8*3);
            }

            
        }
}
