using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSI_Process_r11
    {
        /// <summary>
        /// Extension marker.
        /// </summary>
        public byte ellipsis { get; internal set; }

        /// <summary>
        /// Optional Flags in a compact BITSTRING corresponding to optional elements of type 
        /// IeCSI_Process_r11
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>Sequence Element csi_ProcessId_r11</summary>
        public IeCSI_ProcessId_r11 csi_ProcessId_r11 { get; internal set; }

        /// <summary>Sequence Element csi_RS_ConfigNZPId_r11</summary>
        public IeCSI_RS_ConfigNZPId_r11 csi_RS_ConfigNZPId_r11 { get; internal set; }

        /// <summary>
        /// Set to reflect the number of actual elements that were contained or should be populated for 
        /// _sequence_1
        /// </summary>
        public byte _sequence_1_size { get; internal set; }

        /// <summary>Possible number of elements 1..2</summary>
        public ReadOnlyCollection<IeP_C_AndCBSR_r11> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeP_C_AndCBSR_r11>(new Collection<IeP_C_AndCBSR_r11>());
                }
                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>Sequence Element csi_IM_ConfigId_r11</summary>
        public IeCSI_IM_ConfigId_r11 csi_IM_ConfigId_r11 { get; internal set; }

        /// <summary>Optional Element cqi_ReportBothProc_r11 Present if Bit 0 is true</summary>
        public IeCQI_ReportBothProc_r11 Optionalcqi_ReportBothProc_r11
        {
            get
            {
                return this.m_cqi_ReportBothProc_r11;
            }

            internal set
            {
                this.m_cqi_ReportBothProc_r11 = value;
            }
        }

        /// <summary>Optional Element cqi_ReportPeriodicProcId_r11 Present if Bit 1 is true</summary>
        public Nullable<byte> Optionalcqi_ReportPeriodicProcId_r11 { get; internal set; }

        /// <summary>Optional Element cqi_ReportAperiodicProc_r11 Present if Bit 2 is true</summary>
        public IeCQI_ReportAperiodicProc_r11 Optionalcqi_ReportAperiodicProc_r11
        {
            get
            {
                return this.m_cqi_ReportAperiodicProc_r11;
            }

            internal set
            {
                this.m_cqi_ReportAperiodicProc_r11 = value;
            }
        }

        /// <summary>Optional Element _tagExtension Present if Bit 3 is true</summary>
        public NORRIRA.Decoder.Messages.L3Eps.IeCSI_Process_r11.TagExtension OptionalExtension { get; internal set; }
        private ReadOnlyCollection<IeP_C_AndCBSR_r11> m__sequence_1;
        private IeCQI_ReportBothProc_r11 m_cqi_ReportBothProc_r11;
        private IeCQI_ReportAperiodicProc_r11 m_cqi_ReportAperiodicProc_r11;

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            this.ellipsis = 
              (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 
              1);
            IeAsn1OptionalBitmap bitmap = 
              new IeAsn1OptionalBitmap();
            bitmap.Decode(
              frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmap;
            IeCSI_ProcessId_r11 processId = 
              new IeCSI_ProcessId_r11();
            processId.Decode(
              frame, cursor, context);
            this.csi_ProcessId_r11 = processId;
            IeCSI_RS_ConfigNZPId_r11 rsConfigNzpId = 
              new IeCSI_RS_ConfigNZPId_r11();
            rsConfigNzpId.Decode(
              frame, cursor, context);
            this.csi_RS_ConfigNZPId_r11 = rsConfigNzpId;
            IeCSI_IM_ConfigId_r11 imConfigId = 
              new IeCSI_IM_ConfigId_r11();
            imConfigId.Decode(
              frame, cursor, context);
            this.csi_IM_ConfigId_r11 = imConfigId;
            this._sequence_1_size = 
              (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, 
              cursor, 
              1) + 1);
            
            int size = this._sequence_1_size;
            if (size > 2)
            {
                size = 2;
            }
            
            System.Collections.Generic.List<IeP_C_AndCBSR_r11> elements = 
              new System.Collections.Generic.List<IeP_C_AndCBSR_r11>(size);
            
            int i = 0;
            while (i < 2 && i < this._sequence_1_size)
            {
                IeP_C_AndCBSR_r11 element = 
                  new IeP_C_AndCBSR_r11();
                element.Decode(frame, 
                  cursor, context);
                elements.Add(element);
                i++;
            }

            this._sequence_1 = 
              new ReadOnlyCollection<IeP_C_AndCBSR_r11>(elements);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCQI_ReportBothProc_r11 reportBothProc = 
                  new IeCQI_ReportBothProc_r11();
                reportBothProc.Decode(
                  frame, cursor, context);
                this.Optionalcqi_ReportBothProc_r11 = reportBothProc;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionalcqi_ReportPeriodicProcId_r11 = 
                  new Nullable<byte>((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 
                  2));
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCQI_ReportAperiodicProc_r11 reportAperiodicProc = 
                  new IeCQI_ReportAperiodicProc_r11();
                reportAperiodicProc.Decode(
                  frame, cursor, context);
                this.Optionalcqi_ReportAperiodicProc_r11 = reportAperiodicProc;
            }

            if (this.ellipsis != 1)
            {
                return;
            }

            NORRIRA.Decoder.Messages.L3Eps.IeCSI_Process_r11.TagExtension extension = 
              new NORRIRA.Decoder.Messages.L3Eps.IeCSI_Process_r11.TagExtension();
            extension.Decode(
              frame, 
              cursor, 
              context);
            this.OptionalExtension = extension;
        }
        
        public IeCSI_Process_r11()
        {
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// Length of the optional bitmap in the extensionelement, local to avoid init errors
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }
        
            /// <summary>
            /// Optional Flags/Indicators (Complete BITSTRING + one indicator per choice)
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }
        
            /// <summary>Protocol Extension fields (remaining choices which are "new")</summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                this.BitmapLength.Decode(frame, cursor, context);
        
                    IeAsn1OptionalBitmap bitmap = 
                      new IeAsn1OptionalBitmap();
                    bitmap.Decode(
                      frame, cursor, context, 
                      this.BitmapLength.Value + 1);
                    this.BitmapOfOptionalFlagsExtension = bitmap;
                    IeAsn1PerUnknownExtensionAddition addition = 
                      new IeAsn1PerUnknownExtensionAddition();
                    addition.Decode(
                      frame, cursor, context, 
                      this.BitmapOfOptionalFlagsExtension, 0);
                    this.UnknownExtensionAddition = addition;
            }
        }
    }
}
