namespace NORRIRA.Decoder.Messages.HiSilicon
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  
  
  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeCcInfo
  {
    private ReadOnlyCollection<ushort> m_ruSf1;
    
    private ReadOnlyCollection<ushort> m_ruSf2;
    
    private ushort m_trchNum;

    private ushort m_tsNum;

    private ushort m_dynamicSF;
    
    private ReadOnlyCollection<ushort> m_serviceType;
    
    private ushort m_puncturingLimit;

    private ReadOnlyCollection<ushort> m_modulateMode;

    private ushort m_interSecondMode;

    private ReadOnlyCollection<ushort> m_tfciCode;

    private ReadOnlyCollection<ushort> m_ssTpcSymbols;

    private ushort m_allowedTfcNum;

    private ReadOnlyCollection<ushort> m_tfNum;

    private ReadOnlyCollection<ushort> m_allowedTfci;
    
    private ReadOnlyCollection<TfList_TrCHElement> m_tfList_TrCH;

    private ReadOnlyCollection<ushort> m_ctfc;
    
    private ReadOnlyCollection<IeSemistaticTfInformationDHI> m_semistaticTfInformation;
    
    private ReadOnlyCollection<ushort> m_ruNum;
    
    private ushort m_minimumTfcNum;
    
    private ReadOnlyCollection<ushort> m_minimumTfci;
    
    private ReadOnlyCollection<ushort> m_additionalSsTpcSymbols;
    
    private ushort m_referenceTfcId;

    private ushort m_gainFactor;

    public ushort TrchNum
    {
      get
      {
        return this.m_trchNum;
      }
      internal set
      {
        this.m_trchNum = value;
      }
    }

    public ReadOnlyCollection<ushort> RuSf1
    {
      get
      {
        if ((this.m_ruSf1 == null))
        {
          this.m_ruSf1 = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_ruSf1;
      }
      internal set
      {
        this.m_ruSf1 = value;
      }
    }

    public ReadOnlyCollection<ushort> RuSf2
    {
      get
      {
        if ((this.m_ruSf2 == null))
        {
          this.m_ruSf2 = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_ruSf2;
      }
      internal set
      {
        this.m_ruSf2 = value;
      }
    }

    public ushort TsNum
    {
      get
      {
        return this.m_tsNum;
      }
      internal set
      {
        this.m_tsNum = value;
      }
    }

    public ushort DynamicSF
    {
      get
      {
        return this.m_dynamicSF;
      }
      internal set
      {
        this.m_dynamicSF = value;
      }
    }

    public ReadOnlyCollection<ushort> ServiceType
    {
      get
      {
        if ((this.m_serviceType == null))
        {
          this.m_serviceType = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_serviceType;
      }
      internal set
      {
        this.m_serviceType = value;
      }
    }

    public ushort PuncturingLimit
    {
      get
      {
        return this.m_puncturingLimit;
      }
      internal set
      {
        this.m_puncturingLimit = value;
      }
    }

    public ReadOnlyCollection<ushort> ModulateMode
    {
      get
      {
        if ((this.m_modulateMode == null))
        {
          this.m_modulateMode = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_modulateMode;
      }
      internal set
      {
        this.m_modulateMode = value;
      }
    }

    public ushort InterSecondMode
    {
      get
      {
        return this.m_interSecondMode;
      }
      internal set
      {
        this.m_interSecondMode = value;
      }
    }

    public ReadOnlyCollection<ushort> TfciCode
    {
      get
      {
        if ((this.m_tfciCode == null))
        {
          this.m_tfciCode = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_tfciCode;
      }
      internal set
      {
        this.m_tfciCode = value;
      }
    }

    public ReadOnlyCollection<ushort> SsTpcSymbols
    {
      get
      {
        if ((this.m_ssTpcSymbols == null))
        {
          this.m_ssTpcSymbols = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_ssTpcSymbols;
      }
      internal set
      {
        this.m_ssTpcSymbols = value;
      }
    }

    public ushort AllowedTfcNum
    {
      get
      {
        return this.m_allowedTfcNum;
      }
      internal set
      {
        this.m_allowedTfcNum = value;
      }
    }

    public ReadOnlyCollection<ushort> TfNum
    {
      get
      {
        if ((this.m_tfNum == null))
        {
          this.m_tfNum = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_tfNum;
      }
      internal set
      {
        this.m_tfNum = value;
      }
    }

    public ReadOnlyCollection<ushort> AllowedTfci
    {
      get
      {
        if ((this.m_allowedTfci == null))
        {
          this.m_allowedTfci = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_allowedTfci;
      }
      internal set
      {
        this.m_allowedTfci = value;
      }
    }

    public ReadOnlyCollection<TfList_TrCHElement> TfList_TrCH
    {
      get
      {
        if ((this.m_tfList_TrCH == null))
        {
          this.m_tfList_TrCH = new ReadOnlyCollection<TfList_TrCHElement>(new List<TfList_TrCHElement>());
        }
        return this.m_tfList_TrCH;
      }
      internal set
      {
        this.m_tfList_TrCH = value;
      }
    }

    public ReadOnlyCollection<ushort> Ctfc
    {
      get
      {
        if ((this.m_ctfc == null))
        {
          this.m_ctfc = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_ctfc;
      }
      internal set
      {
        this.m_ctfc = value;
      }
    }

    public ReadOnlyCollection<IeSemistaticTfInformationDHI> SemistaticTfInformation
    {
      get
      {
        if ((this.m_semistaticTfInformation == null))
        {
          this.m_semistaticTfInformation = new ReadOnlyCollection<IeSemistaticTfInformationDHI>(new List<IeSemistaticTfInformationDHI>());
        }
        return this.m_semistaticTfInformation;
      }
      internal set
      {
        this.m_semistaticTfInformation = value;
      }
    }

    public ReadOnlyCollection<ushort> RuNum
    {
      get
      {
        if ((this.m_ruNum == null))
        {
          this.m_ruNum = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_ruNum;
      }
      internal set
      {
        this.m_ruNum = value;
      }
    }

    public ushort MinimumTfcNum
    {
      get
      {
        return this.m_minimumTfcNum;
      }
      internal set
      {
        this.m_minimumTfcNum = value;
      }
    }

    public ReadOnlyCollection<ushort> MinimumTfci
    {
      get
      {
        if ((this.m_minimumTfci == null))
        {
          this.m_minimumTfci = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_minimumTfci;
      }
      internal set
      {
        this.m_minimumTfci = value;
      }
    }

    public ReadOnlyCollection<ushort> AdditionalSsTpcSymbols
    {
      get
      {
        if ((this.m_additionalSsTpcSymbols == null))
        {
          this.m_additionalSsTpcSymbols = new ReadOnlyCollection<ushort>(new List<ushort>());
        }
        return this.m_additionalSsTpcSymbols;
      }
      internal set
      {
        this.m_additionalSsTpcSymbols = value;
      }
    }

    public ushort ReferenceTfcId
    {
      get
      {
        return this.m_referenceTfcId;
      }
      internal set
      {
        this.m_referenceTfcId = value;
      }
    }

    public ushort GainFactor
    {
      get
      {
        return this.m_gainFactor;
      }
      internal set
      {
        this.m_gainFactor = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.TrchNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      List<ushort> ruSf1 = new List<ushort>(5);
      for (int i = 0; (i < 5); i = (i + 1))
      {
        ruSf1.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.RuSf1 = new ReadOnlyCollection<ushort>(ruSf1);
      List<ushort> ruSf2 = new List<ushort>(5);
      for (int i = 0; (i < 5); i = (i + 1))
      {
        ruSf2.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.RuSf2 = new ReadOnlyCollection<ushort>(ruSf2);
      this.TsNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      List<ushort> serviceType = new List<ushort>(6);
      for (int i = 0; (i < 6); i = (i + 1))
      {
        serviceType.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.ServiceType = new ReadOnlyCollection<ushort>(serviceType);
      this.PuncturingLimit = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      List<ushort> modulateMode = new List<ushort>(5);
      for (int i = 0; (i < 5); i = (i + 1))
      {
        modulateMode.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.ModulateMode = new ReadOnlyCollection<ushort>(modulateMode);
      this.DynamicSF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.InterSecondMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.AllowedTfcNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      List<ushort> tfciCode = new List<ushort>(5);
      for (int i = 0; (i < 5); i = (i + 1))
      {
        tfciCode.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.TfciCode = new ReadOnlyCollection<ushort>(tfciCode);
      List<ushort> ssTpcSymbols = new List<ushort>(5);
      for (int i = 0; (i < 5); i = (i + 1))
      {
        ssTpcSymbols.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.SsTpcSymbols = new ReadOnlyCollection<ushort>(ssTpcSymbols);
      cursor.Move(16);
      List<ushort> tfNum = new List<ushort>(6);
      for (int i = 0; (i < 6); i = (i + 1))
      {
        tfNum.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.TfNum = new ReadOnlyCollection<ushort>(tfNum);
      List<ushort> allowedTfci = new List<ushort>(128);
      for (int i = 0; (i < 128); i = (i + 1))
      {
        allowedTfci.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.AllowedTfci = new ReadOnlyCollection<ushort>(allowedTfci);
      List<TfList_TrCHElement> tfListTrCH = new List<TfList_TrCHElement>(6);
      for (int i = 0; (i < 6); i = (i + 1))
      {
        TfList_TrCHElement tfListElement = new TfList_TrCHElement();
        tfListElement.Decode(frame, cursor, context);
        tfListTrCH.Add(tfListElement);
      }
      this.TfList_TrCH = new ReadOnlyCollection<TfList_TrCHElement>(tfListTrCH);
      List<ushort> ctfc = new List<ushort>(128);
      for (int i = 0; (i < 128); i = (i + 1))
      {
        ctfc.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.Ctfc = new ReadOnlyCollection<ushort>(ctfc);
      List<IeSemistaticTfInformationDHI> semistaticTfInformation = new List<IeSemistaticTfInformationDHI>(6);
      for (int i = 0; (i < 6); i = (i + 1))
      {
        IeSemistaticTfInformationDHI semistaticElement = new IeSemistaticTfInformationDHI();
        semistaticElement.Decode(frame, cursor, context);
        semistaticTfInformation.Add(semistaticElement);
      }
      this.SemistaticTfInformation = new ReadOnlyCollection<IeSemistaticTfInformationDHI>(semistaticTfInformation);
      List<ushort> ruNum = new List<ushort>(5);
      for (int i = 0; (i < 5); i = (i + 1))
      {
        ruNum.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.RuNum = new ReadOnlyCollection<ushort>(ruNum);
      this.MinimumTfcNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      List<ushort> minimumTfci = new List<ushort>(128);
      for (int i = 0; (i < 128); i = (i + 1))
      {
        minimumTfci.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.MinimumTfci = new ReadOnlyCollection<ushort>(minimumTfci);
      List<ushort> additionalSsTpcSymbols = new List<ushort>(5);
      for (int i = 0; (i < 5); i = (i + 1))
      {
        additionalSsTpcSymbols.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
      this.AdditionalSsTpcSymbols = new ReadOnlyCollection<ushort>(additionalSsTpcSymbols);
      this.ReferenceTfcId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.GainFactor = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      cursor.Move(16);
    }
    
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TfList_TrCHElement
    {
      private ReadOnlyCollection<IeTransportFormatDHI> m_tfList_TF;
      
      public ReadOnlyCollection<IeTransportFormatDHI> TfList_TF
      {
        get
        {
          if ((this.m_tfList_TF == null))
          {
            this.m_tfList_TF = new ReadOnlyCollection<IeTransportFormatDHI>(new List<IeTransportFormatDHI>());
          }
          return this.m_tfList_TF;
        }
        internal set
        {
          this.m_tfList_TF = value;
        }
      }
      
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        List<IeTransportFormatDHI> transportFormats = new List<IeTransportFormatDHI>(24);
        for (int i = 0; (i < 24); i = (i + 1))
        {
          IeTransportFormatDHI transportFormat = new IeTransportFormatDHI();
          transportFormat.Decode(frame, cursor, context);
          transportFormats.Add(transportFormat);
        }
        this.TfList_TF = new ReadOnlyCollection<IeTransportFormatDHI>(transportFormats);
      }
    }
  }
}
