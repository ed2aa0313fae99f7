using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [MessageIdentification.Message(MessageIdentity.TupMeasurementReport)]
  [MessageIdentification.ParentMessage(false, typeof(TupWcdmaModeReport))]
  [DisplayName("Measurement Report")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class TupMeasurementReport : TupWcdmaModeReport
  {
    private ReadOnlyCollection<MeasurementsElement> m_measurements;
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,typeof(TupMeasurementReport));
    }
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
    {
      return new TupMeasurementReport(identity, data);
    }
    protected TupMeasurementReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }
    public ReadOnlyCollection<MeasurementsElement> Measurements
    { 
      get
      {
        if(null == m_measurements) 
        { 
          m_measurements = new ReadOnlyCollection<MeasurementsElement>(new List<MeasurementsElement>());
        } 
        return m_measurements;
      }
      internal set
      {
        m_measurements = value;
      }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      int len_Measurements = 0;
      List<MeasurementsElement> temp_Measurements = new List<MeasurementsElement>(8);
      base.DecodeMessage (frame, cursor, context);
      while ((len_Measurements < 8) && (cursor.BitsLeft > 0))
      {
        MeasurementsElement tempIe = new MeasurementsElement();
        tempIe.Decode(frame, cursor, context);
        temp_Measurements.Add(tempIe);
        len_Measurements++;
      }
      Measurements = new ReadOnlyCollection<MeasurementsElement>(temp_Measurements);
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MeasurementsElement
    {
      private byte m_ReportFormat;
      private TagFORMAT_1 m_OptionalFORMAT_1;
      private TagFORMAT_2 m_OptionalFORMAT_2;
      private TagFORMAT_3 m_OptionalFORMAT_3;
      public byte ReportFormat
      { 
        get
        {
          return m_ReportFormat;
        }
        internal set
        {
          m_ReportFormat = value;
        }
      }
      public TagFORMAT_1 OptionalFORMAT_1
      { 
        get
        {
          return m_OptionalFORMAT_1;
        }
        internal set
        {
          m_OptionalFORMAT_1 = value;
        }
      }
      public TagFORMAT_2 OptionalFORMAT_2
      { 
        get
        {
          return m_OptionalFORMAT_2;
        }
        internal set
        {
          m_OptionalFORMAT_2 = value;
        }
      }
      public TagFORMAT_3 OptionalFORMAT_3
      { 
        get
        {
          return m_OptionalFORMAT_3;
        }
        internal set
        {
          m_OptionalFORMAT_3 = value;
        }
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        
        ReportFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if((1>ReportFormat) || (3<ReportFormat))
        {
          context.AddRangeFaultWarning("Enumerated value is out of range", ReportFormat, "ReportFormat", (cursor.BitPosition-8),  (cursor.BitPosition-1));
        }
        if (ReportFormat == 1)
        {
          TagFORMAT_1 tempIe = new TagFORMAT_1();
          tempIe.Decode(frame, cursor, context);
          OptionalFORMAT_1 = tempIe;
        }
        else if (ReportFormat == 2)
        {
          TagFORMAT_2 tempIe = new TagFORMAT_2();
          tempIe.Decode(frame, cursor, context);
          OptionalFORMAT_2 = tempIe;
        }
        else if (ReportFormat == 3)
        {
          TagFORMAT_3 tempIe = new TagFORMAT_3();
          tempIe.Decode(frame, cursor, context);
          OptionalFORMAT_3 = tempIe;
        }
      }
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagFORMAT_1
      {
        private IeRLC_TupMeasurementReportFormat1 m_TupMeasurementReportFormat1;
        public IeRLC_TupMeasurementReportFormat1 TupMeasurementReportFormat1
        { 
          get
          {
            return m_TupMeasurementReportFormat1;
          }
          internal set
          {
            m_TupMeasurementReportFormat1 = value;
          }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          
          IeRLC_TupMeasurementReportFormat1 tempIe = new IeRLC_TupMeasurementReportFormat1();
          tempIe.Decode(frame, cursor, context);
          TupMeasurementReportFormat1 = tempIe;
        }
      }
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagFORMAT_2
      {
        private IeRLC_TupMeasurementReportFormat2 m_TupMeasurementReportFormat2;
        public IeRLC_TupMeasurementReportFormat2 TupMeasurementReportFormat2
        { 
          get
          {
            return m_TupMeasurementReportFormat2;
          }
          internal set
          {
            m_TupMeasurementReportFormat2 = value;
          }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          
          IeRLC_TupMeasurementReportFormat2 tempIe = new IeRLC_TupMeasurementReportFormat2();
          tempIe.Decode(frame, cursor, context);
          TupMeasurementReportFormat2 = tempIe;
        }
      }
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagFORMAT_3
      {
        private IeRLC_TupMeasurementReportFormat3 m_TupMeasurementReportFormat3;
        public IeRLC_TupMeasurementReportFormat3 TupMeasurementReportFormat3
        { 
          get
          {
            return m_TupMeasurementReportFormat3;
          }
          internal set
          {
            m_TupMeasurementReportFormat3 = value;
          }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          
          IeRLC_TupMeasurementReportFormat3 tempIe = new IeRLC_TupMeasurementReportFormat3();
          tempIe.Decode(frame, cursor, context);
          TupMeasurementReportFormat3 = tempIe;
        }
      }
    }
  }
}
