using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// IeCQI_ReportAperiodicProc_r11
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportAperiodicProc_r11 {
        private CQI_ReportModeAperiodic m_cqi_ReportModeAperiodic_r11;
        private byte m_trigger01_r11;
        private byte m_trigger10_r11;
        private byte m_trigger11_r11;
        public CQI_ReportModeAperiodic cqi_ReportModeAperiodic_r11 {
          get {
            
            return m_cqi_ReportModeAperiodic_r11; 
        }
          internal set { 
              
              m_cqi_ReportModeAperiodic_r11 = value; 
          }
        }

        public byte trigger01_r11 {
          get { 
              
              return m_trigger01_r11; 
          }
          internal set { 
              
              m_trigger01_r11 = value; 
          }
        }

        public byte trigger10_r11 {
          get { 
              
              return m_trigger10_r11; 
          }
          internal set {
            
            {
              m_trigger10_r11 = value;
            }

          }
        }

        public byte trigger11_r11 {
          get {
            
            {
              return m_trigger11_r11;
            }

          }
          internal set { 
              
              { 
                  m_trigger11_r11 = value; 
              }
          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            cqi_ReportModeAperiodic_r11 = (CQI_ReportModeAperiodic)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            {
                trigger01_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            {
                trigger10_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            {
                trigger11_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

    }

    /// <summary>
    /// IeSupportedBandwidthCombinationSet_r10
    ///  Assumptions: _bitString1_Tag_SupportedBandwidthCombinationSet_r10 is Bitstring
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedBandwidthCombinationSet_r10 {
        private ReadOnlyCollection<byte> m__BitStringArray_SupportedBandwidthCombinationSet_r10;
        private byte m__BitStringSize_SupportedBandwidthCombinationSet_r10;
        public byte _BitStringSize_SupportedBandwidthCombinationSet_r10 {
          get { 
            
              { 
                  return m__BitStringSize_SupportedBandwidthCombinationSet_r10; 
              }
          }
          internal set { 
              
              {
                m__BitStringSize_SupportedBandwidthCombinationSet_r10 = value;
              }
          }
        }

        public ReadOnlyCollection<byte> _BitStringArray_SupportedBandwidthCombinationSet_r10 {
          get {
            
            {
              if (m__BitStringArray_SupportedBandwidthCombinationSet_r10 == null) {
                m__BitStringArray_SupportedBandwidthCombinationSet_r10 = new ReadOnlyCollection<byte>(new List<byte>());
              }
              return m__BitStringArray_SupportedBandwidthCombinationSet_r10;
            }

          }
          internal set { 
              
              {
                m__BitStringArray_SupportedBandwidthCombinationSet_r10 = value;
              }
          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _BitStringSize_SupportedBandwidthCombinationSet_r10 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            if (32 >= _BitStringSize_SupportedBandwidthCombinationSet_r10) {
                int length = _BitStringSize_SupportedBandwidthCombinationSet_r10;
                List<byte> temporaryInstance = new List<byte>(length);
                for (int i = 0; i < 32 && i < _BitStringSize_SupportedBandwidthCombinationSet_r10; i++) {
                    temporaryInstance.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_SupportedBandwidthCombinationSet_r10 = new ReadOnlyCollection<byte>(temporaryInstance);
            }
            else {
                int length = 32;
                List<byte> temporaryInstance = new List<byte>(length);
                for (int i = 0; i < 32 && i < _BitStringSize_SupportedBandwidthCombinationSet_r10; i++) {
                    temporaryInstance.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_SupportedBandwidthCombinationSet_r10 = new ReadOnlyCollection<byte>(temporaryInstance);
            }
        }
    }

    /// <summary>
    /// IeCSI_IM_ConfigId_r11
    ///  Assumptions: CSI_IM_ConfigId_rALL is Interger
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCSI_IM_ConfigId_r11 {
        private byte m_CSI_IM_ConfigId_r11;
        public byte CSI_IM_ConfigId_r11 {
          get {
            
            {
              return m_CSI_IM_ConfigId_r11;
            }

          }
          internal set { 
              
              {
                m_CSI_IM_ConfigId_r11 = value;
              }
          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            CSI_IM_ConfigId_r11 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
        }

    }

    /// <summary>
    /// IeCSI_RS_ConfigNZPId_r11
    ///  Assumptions: CSI_RS_ConfigNZPId_r ALL is Interger
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCSI_RS_ConfigNZPId_r11 {
        private byte m_CSI_RS_ConfigNZPId_r11;
        public byte CSI_RS_ConfigNZPId_r11 {
          get { 
            
            {
                return m_CSI_RS_ConfigNZPId_r11; 
            }
          }
          internal set {
            
            {
              m_CSI_RS_ConfigNZPId_r11 = value;
            }

          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            CSI_RS_ConfigNZPId_r11 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
        }

    }

    /// <summary>
    /// IeP_C_AndCBSR_r11
    ///  Assumptions: p_C_r11 is Interger with constraints
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeP_C_AndCBSR_r11 {
        private sbyte m_p_C_r11;
        public sbyte p_C_r11 {
          get { 
            
            {
              return m_p_C_r11;
            }

          }
          internal set { 
              
              {
                m_p_C_r11 = value;
              }
          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            p_C_r11 = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 8);
        }

    }

    /// <summary>
    /// IeMNC
    ///  Assumptions: Support sequence 1
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMNC {
        private ReadOnlyCollection<IeGALSAREN_MNC_Digit> m__sequence_1;
        private byte m__sequence_1_size;
        public byte _sequence_1_size {
          get { 
            
              { 
                  return m__sequence_1_size; 
              }
          }
          internal set { 
              
              {
                m__sequence_1_size = value;
              }
          }
        }

        public ReadOnlyCollection<IeGALSAREN_MNC_Digit> _sequence_1 {
          get {
            
            {
              if (m__sequence_1 == null) {
                m__sequence_1 = new ReadOnlyCollection<IeGALSAREN_MNC_Digit>(new List<IeGALSAREN_MNC_Digit>());
              }
              return m__sequence_1;
            }

          }
          internal set { 
              
              {
                m__sequence_1 = value;
              }
          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 2);
            if (3 >= _sequence_1_size) {
                int length = _sequence_1_size;
                List<IeGALSAREN_MNC_Digit> sequence_1_InnerObjectTemp = new List<IeGALSAREN_MNC_Digit>(length);
                for (int i = 0; i < 3 && i < _sequence_1_size; i++) {
                    IeGALSAREN_MNC_Digit temporaryInstance = new IeGALSAREN_MNC_Digit();
                    temporaryInstance.Decode(frame, cursor, context);
                    sequence_1_InnerObjectTemp.Add(temporaryInstance);
                }
                _sequence_1 = new ReadOnlyCollection<IeGALSAREN_MNC_Digit>(sequence_1_InnerObjectTemp);
            }
            else {
                int length = 3;
                List<IeGALSAREN_MNC_Digit> sequence_1_InnerObjectTemp = new List<IeGALSAREN_MNC_Digit>(length);
                for (int i = 0; i < 3 && i < _sequence_1_size; i++) {
                    IeGALSAREN_MNC_Digit temporaryInstance = new IeGALSAREN_MNC_Digit();
                    temporaryInstance.Decode(frame, cursor, context);
                    sequence_1_InnerObjectTemp.Add(temporaryInstance);
                }
                _sequence_1 = new ReadOnlyCollection<IeGALSAREN_MNC_Digit>(sequence_1_InnerObjectTemp);
            }
        }
    }

    /// <summary>
    /// IeGALSAREN
    ///  Assumptions: Support sequence 1
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGALSAREN {
        private ReadOnlyCollection<IeGALSAREN_MNC_Digit> m__sequence_1;
        public ReadOnlyCollection<IeGALSAREN_MNC_Digit> _sequence_1 {
          get {
            
            {
              if (m__sequence_1 == null) {
                m__sequence_1 = new ReadOnlyCollection<IeGALSAREN_MNC_Digit>(new List<IeGALSAREN_MNC_Digit>());
              }
              return m__sequence_1;
            }

          }
          internal set { 
              m__sequence_1 = value; 
          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            List<IeGALSAREN_MNC_Digit> _sequence_1_InnerObjectTemp = new List<IeGALSAREN_MNC_Digit>(3);
            for (int i = 0; i < 3; i++) {
                IeGALSAREN_MNC_Digit temporaryInstance = new IeGALSAREN_MNC_Digit();
                temporaryInstance.Decode(frame, cursor, context);
                _sequence_1_InnerObjectTemp.Add(temporaryInstance);
            }
            _sequence_1 = new ReadOnlyCollection<IeGALSAREN_MNC_Digit>(_sequence_1_InnerObjectTemp);
        }

    }

    /// <summary>
    /// IeBandParameters_r11
    ///  Assumptions: Has optional flags Has OptionalFields
    ///  bandEUTRA_r11 is Common.FreqBandIndicator_r11
    ///  OptionalbandParametersUL_r10 is Common.BandParametersUL_r10
    ///  OptionalbandParametersDL_r10 is Common.BandParametersDL_r10
    ///  OptionalsupportedCSI_Proc_r11 is supportedCSI_Proc_r11 enum
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBandParameters_r11 {
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeFreqBandIndicator_r11 m_bandEUTRA_r11;
        private IeBandParametersUL_r10 m_OptionalbandParametersUL_r11;
        private IeBandParametersDL_r10 m_OptionalbandParametersDL_r11;
        private TagsupportedCSI_Proc_r11 m_OptionalsupportedCSI_Proc_r11;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get { 
            
            {
              return m_BitmapOfOptionalFlags;
            }

          }
          internal set { 
              
              {
                m_BitmapOfOptionalFlags = value;
              }
          }
        }

        public IeFreqBandIndicator_r11 bandEUTRA_r11 {
          get {
            
            {
              return m_bandEUTRA_r11;
            }

          }
          internal set { 
              
              {
                m_bandEUTRA_r11 = value;
              }
          }
        }

        public IeBandParametersUL_r10 OptionalbandParametersUL_r11 {
          get {
            
            {
              return m_OptionalbandParametersUL_r11;
            }

          }
          internal set { 
              
              {
                m_OptionalbandParametersUL_r11 = value;
              }
          }
        }

        public IeBandParametersDL_r10 OptionalbandParametersDL_r11 {
          get { 
            
            {
              return m_OptionalbandParametersDL_r11;
            }
          }
          internal set { 
              
              {
                m_OptionalbandParametersDL_r11 = value;
              }
          }
        }

        public TagsupportedCSI_Proc_r11 OptionalsupportedCSI_Proc_r11 {
          get {
            
            {
              return m_OptionalsupportedCSI_Proc_r11;
            }

          }
          internal set { 
              
              {
                m_OptionalsupportedCSI_Proc_r11 = value;
              }
          }
        }

        /// <summary>
        /// Decode the specified frame, cursor and context.
        /// </summary>
        /// <param name='frame'>
        /// Frame.
        /// </param>
        /// <param name='cursor'>
        /// Cursor.
        /// </param>
        /// <param name='context'>
        /// Context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            {
                IeFreqBandIndicator_r11 bandEUTRA_r11 = new IeFreqBandIndicator_r11();
                bandEUTRA_r11.Decode(frame, cursor, context);
                this.bandEUTRA_r11 = bandEUTRA_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeBandParametersUL_r10 optionalbandParametersUL_r11 = new IeBandParametersUL_r10();
                optionalbandParametersUL_r11.Decode(frame, cursor, context);
                this.OptionalbandParametersUL_r11 = optionalbandParametersUL_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeBandParametersDL_r10 optionalbandParametersDL_r11 = new IeBandParametersDL_r10();
                optionalbandParametersDL_r11.Decode(frame, cursor, context);
                this.OptionalbandParametersDL_r11 = optionalbandParametersDL_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                TagsupportedCSI_Proc_r11 optionalsupportedCSI_Proc_r11 = new TagsupportedCSI_Proc_r11();
                optionalsupportedCSI_Proc_r11.Decode(frame, cursor, context);
                this.OptionalsupportedCSI_Proc_r11 = optionalsupportedCSI_Proc_r11;
            }
        }
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagsupportedCSI_Proc_r11 {
            private byte m_supportedCSI_Proc_r11;
            public byte supportedCSI_Proc_r11 {
              get { 
                
                {
                    return m_supportedCSI_Proc_r11; 
                }
              }
              internal set {
                
                {
                  m_supportedCSI_Proc_r11 = value;
                }

              }
            }

            /// <summary>
            /// Decode the specified frame, cursor and context.
            /// </summary>
            /// <param name='frame'>
            /// Frame.
            /// </param>
            /// <param name='cursor'>
            /// Cursor.
            /// </param>
            /// <param name='context'>
            /// Context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                supportedCSI_Proc_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }

        }

    }

}
