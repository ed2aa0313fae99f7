using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// This is an external end only message. This message is not sent on the air.
    /// </summary>
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.PctelSpectrumAnalysisDataMessage)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new UInt16[]{0x1203,0}, typeof(NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
    [Serializable]
    [DisplayName("Spectrum Analysis Data Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class PctelSpectrumAnalysisDataMessage : NORRIRA.Decoder.Messages.Pctel.PctelMessage
    {
        #region Protected Static Methods
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelSpectrumAnalysisDataMessage));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PctelSpectrumAnalysisDataMessage(identity, data);
        }
        #endregion

        #region Public Properties

        private PctelStatus status_field;

        public PctelStatus Status
        {
            get { return this.status_field; }
            internal set
            {
                this.status_field = value;
            }
        }


        /// <summary>
        /// An OPTIONAL part that is present only when TAG_STATUS is set to 
        /// SPECTRUM_ANALYSIS_DATA
        /// </summary>
        public NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisDataMessage.TagCORRECT OptionalCORRECT { get; internal set; } 
        #endregion

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //Fields
            this.Status = (PctelStatus)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            //Sub Message
            if (Status == PctelStatus.QUERY_COMMAND_DONE
                || (this.Status > PctelStatus.OUTMASGTYPE_START && this.Status < PctelStatus.OUTMASGTYPE_END))
            {
                this.OptionalCORRECT = new PctelSpectrumAnalysisDataMessage.TagCORRECT();
                this.OptionalCORRECT.Decode(frame, cursor, context);
            }
        }

        #region Nested Type : TagCORRECT
        // **************************************** TagCORRECT

        /// <summary>
        /// An OPTIONAL part that is present only when TAG_STATUS is set to 
        /// SPECTRUM_ANALYSIS_DATA
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {
            public Byte LoopCount { get; internal set; } //Scan Iteration number Per Scan iteration: in this case always 1
            public Byte Reserved1 { get; internal set; } //Filler
            public UInt16 ScanNumber { get; internal set; } //Serial number that identifies scan within the session (Range: 1-1000)
            public NORRIRA.Decoder.Messages.Pctel.PctelBandCodes BandUsed { get; internal set; }
            public UInt16 Reserved2 { get; internal set; } //Fillter
            public UInt16 DataMode { get; internal set; } //Power Scale in the data
            public UInt64 Reserved3 { get; internal set; } //Filler
            public UInt16 Reserved4 { get; internal set; } //Filler
            public UInt32 StartFrequency { get; internal set; } //Start Frequency in Mhz
            public UInt32 ResolutionBw { get; internal set; } //Resolution Bw in Khz
            public Byte NumberOfSweepsToAverage { get; internal set; }
            public Byte SweepType { get; internal set; } //SCAN_TYPE
            public UInt32 Reserved5 { get; internal set; } //Filler
            public UInt16 NofDataBlocksReturned { get; internal set; } //Number of blocks returned
            public UInt16 DataBlockLength { get; internal set; } //Length

            public System.Collections.ObjectModel.ReadOnlyCollection<Int16>  OptionalScanDataRssi_x100 { get; internal set; }


            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                //FIELDS
                this.LoopCount = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //Scan Iteration number Per Scan iteration: in this case always 1
                this.Reserved1 = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //Filler

                if (Reserved1 > 0)
                    context.AddRangeFaultWarning("Reserved1", Reserved1, "16 bits", cursor.BitPosition - 8, cursor.BitPosition - 1);

                this.ScanNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //Serial number that identifies scan within the session (Range: 1-1000) 
                this.BandUsed = (NORRIRA.Decoder.Messages.Pctel.PctelBandCodes)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.Reserved2 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //Fillter

                if (Reserved2 > 0)
                    context.AddRangeFaultWarning("Reserved2", Reserved2, "16 bits", cursor.BitPosition - 16, cursor.BitPosition - 1);

                this.DataMode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //Power Scale in the data
                this.Reserved3 = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor); //Filler
                this.Reserved4 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //Filler 

                if (Reserved4 > 0)
                    context.AddRangeFaultWarning("Reserved4", Reserved4, "16 bits", cursor.BitPosition - 16, cursor.BitPosition - 1);

                this.StartFrequency = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //Start Frequency in Mhz
                this.ResolutionBw = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //Resolution Bw in Khz
                this.NumberOfSweepsToAverage = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.SweepType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //SCAN_TYPE
                this.Reserved5 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); //Filler

                if (this.Reserved5 > 0)
                    context.AddRangeFaultWarning("Reserved5", Reserved5, "16 bits", cursor.BitPosition - 32, cursor.BitPosition - 1);

                this.NofDataBlocksReturned = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //Number of blocks returned

                if (this.NofDataBlocksReturned > 2560)
                    context.AddRangeFaultWarning("NofDataBlocksReturned", NofDataBlocksReturned, "2560", cursor.BitPosition - 16, cursor.BitPosition - 1);

                this.DataBlockLength = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); //Length

                //VALIDATION 0 = Attenuation, 1 = Power
                if ((DataMode & 1) != 0 && DataBlockLength <= 2)
                {
                    var ints = new List<Int16>((NofDataBlocksReturned <= 2560) ? NofDataBlocksReturned : 2560);
                    for (var i = 0; (i < 2560) && (i < NofDataBlocksReturned); i++)
                    {
                        ints.Add(NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
                    }

                    this.OptionalScanDataRssi_x100 = new ReadOnlyCollection<Int16>(ints);
                }
            }
        }
        #endregion
    }
}
