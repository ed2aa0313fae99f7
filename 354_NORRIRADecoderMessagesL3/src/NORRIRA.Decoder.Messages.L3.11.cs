using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Design;

using NORRIRA;
using NORRIRA.Core;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    #pragma warning disable 1591

    // IeSysInfoType6
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeSysInfoType6
    {
      public IeSysInfoType6()
      {
      }

      public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
      {
        IeAsn1OptionalBitmap tBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        tBitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
        BitmapOfOptionalFlags = tBitmapOfOptionalFlags;
        IePICH_PowerOffset tpich_PowerOffset = new IePICH_PowerOffset();
        tpich_PowerOffset.Decode(frame, cursor, context);
        pich_PowerOffset = tpich_PowerOffset;
        _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch( _choice_2 )
        {
          case 0:
          {
            IeSysInfoType6.Tagfdd temp = new IeSysInfoType6.Tagfdd();
            temp.Decode(frame, cursor, context);
            Optionalfdd = temp;
            break;
          }
          case 1:
          {
            IeSysInfoType6.Tagtdd temp = new IeSysInfoType6.Tagtdd();
            temp.Decode(frame, cursor, context);
            Optionaltdd = temp;
            break;
          }
        }
        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
        {
          IePrimaryCCPCH_Info temp = new IePrimaryCCPCH_Info();
          temp.Decode(frame, cursor, context);
          OptionalprimaryCCPCH_Info = temp;
        }
        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
        {
          IePRACH_SystemInformationList temp = new IePRACH_SystemInformationList();
          temp.Decode(frame, cursor, context);
          Optionalprach_SystemInformationList = temp;
        }
        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
        {
          IeSCCPCH_SystemInformationList temp = new IeSCCPCH_SystemInformationList();
          temp.Decode(frame, cursor, context);
          OptionalsCCPCH_SystemInformationList = temp;
        }
        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) )
        {
          IeCBS_DRX_Level1Information temp = new IeCBS_DRX_Level1Information();
          temp.Decode(frame, cursor, context);
          Optionalcbs_DRX_Level1Information = temp;
        }
        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) )
        {
          IeSysInfoType6.Tagv4b0NonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions();
          temp.Decode(frame, cursor, context);
          Optionalv4b0NonCriticalExtensions = temp;
        }
      }

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public IePICH_PowerOffset pich_PowerOffset { get; internal set; }
      public byte _choice_2 { get; internal set; }
      public Tagfdd Optionalfdd { get; internal set; }
      public Tagtdd Optionaltdd { get; internal set; }
      public IePrimaryCCPCH_Info OptionalprimaryCCPCH_Info { get; internal set; }
      public IePRACH_SystemInformationList Optionalprach_SystemInformationList { get; internal set; }
      public IeSCCPCH_SystemInformationList OptionalsCCPCH_SystemInformationList { get; internal set; }
      public IeCBS_DRX_Level1Information Optionalcbs_DRX_Level1Information { get; internal set; }
      public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
      public class Tagfdd
      {
        public Tagfdd()
        {
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
          IeAsn1OptionalBitmap tBitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
          tBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlagsfdd = tBitmapOfOptionalFlagsfdd;
          IeAICH_PowerOffset taich_PowerOffset = new IeAICH_PowerOffset();
          taich_PowerOffset.Decode(frame, cursor, context);
          aich_PowerOffset = taich_PowerOffset;
          if( BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) )
          {
            IeCSICH_PowerOffset temp = new IeCSICH_PowerOffset();
            temp.Decode(frame, cursor, context);
            Optionaldummy = temp;
          }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
        public IeAICH_PowerOffset aich_PowerOffset { get; internal set; }
        public IeCSICH_PowerOffset Optionaldummy { get; internal set; }
      }

      [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
      public class Tagtdd
      {
        public Tagtdd()
        {
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
          IeAsn1OptionalBitmap tBitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
          tBitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 2);
          BitmapOfOptionalFlagstdd = tBitmapOfOptionalFlagstdd;
          if( BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0) )
          {
            IePUSCH_SysInfoList_SFN temp = new IePUSCH_SysInfoList_SFN();
            temp.Decode(frame, cursor, context);
            Optionalpusch_SysInfoList_SFN = temp;
          }
          if( BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1) )
          {
            IePDSCH_SysInfoList_SFN temp = new IePDSCH_SysInfoList_SFN();
            temp.Decode(frame, cursor, context);
            Optionalpdsch_SysInfoList_SFN = temp;
          }
          IeOpenLoopPowerControl_TDD topenLoopPowerControl_TDD = new IeOpenLoopPowerControl_TDD();
          topenLoopPowerControl_TDD.Decode(frame, cursor, context);
          openLoopPowerControl_TDD = topenLoopPowerControl_TDD;
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
        public IePUSCH_SysInfoList_SFN Optionalpusch_SysInfoList_SFN { get; internal set; }
        public IePDSCH_SysInfoList_SFN Optionalpdsch_SysInfoList_SFN { get; internal set; }
        public IeOpenLoopPowerControl_TDD openLoopPowerControl_TDD { get; internal set; }
      }

      [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
      public class Tagv4b0NonCriticalExtensions
      {
        public Tagv4b0NonCriticalExtensions()
        {
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
          IeAsn1OptionalBitmap tBitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
          tBitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 2);
          BitmapOfOptionalFlagsv4b0NonCriticalExtensions = tBitmapOfOptionalFlagsv4b0NonCriticalExtensions;
          if( BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0) )
          {
            IeSysInfoType6_v4b0ext_IEs temp = new IeSysInfoType6_v4b0ext_IEs();
            temp.Decode(frame, cursor, context);
            OptionalsysInfoType6_v4b0ext = temp;
          }
          if( BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(1) )
          {
            IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions();
            temp.Decode(frame, cursor, context);
            Optionalv590NonCriticalExtensions = temp;
          }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
        public IeSysInfoType6_v4b0ext_IEs OptionalsysInfoType6_v4b0ext { get; internal set; }
        public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagv590NonCriticalExtensions
        {
          public Tagv590NonCriticalExtensions()
          {
          }

          public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
          {
            IeAsn1OptionalBitmap tBitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
            tBitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlagsv590NonCriticalExtensions = tBitmapOfOptionalFlagsv590NonCriticalExtensions;
            if( BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0) )
            {
              IeSysInfoType6_v590ext_IEs temp = new IeSysInfoType6_v590ext_IEs();
              temp.Decode(frame, cursor, context);
              OptionalsysInfoType6_v590ext = temp;
            }
            if( BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(1) )
            {
              IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions();
              temp.Decode(frame, cursor, context);
              Optionalv650nonCriticalExtensions = temp;
            }
          }

          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
          public IeSysInfoType6_v590ext_IEs OptionalsysInfoType6_v590ext { get; internal set; }
          public Tagv650nonCriticalExtensions Optionalv650nonCriticalExtensions { get; internal set; }
          [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
          public class Tagv650nonCriticalExtensions
          {
            public Tagv650nonCriticalExtensions()
            {
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
            {
              IeAsn1OptionalBitmap tBitmapOfOptionalFlagsv650nonCriticalExtensions = new IeAsn1OptionalBitmap();
              tBitmapOfOptionalFlagsv650nonCriticalExtensions.Decode(frame, cursor, context, 2);
              BitmapOfOptionalFlagsv650nonCriticalExtensions = tBitmapOfOptionalFlagsv650nonCriticalExtensions;
              if( BitmapOfOptionalFlagsv650nonCriticalExtensions.BitFlagIsValidAndEnabled(0) )
              {
                IeSysInfoType6_v650ext_IEs temp = new IeSysInfoType6_v650ext_IEs();
                temp.Decode(frame, cursor, context);
                OptionalsysInfoType6_v650ext = temp;
              }
              if( BitmapOfOptionalFlagsv650nonCriticalExtensions.BitFlagIsValidAndEnabled(1) )
              {
                IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions();
                temp.Decode(frame, cursor, context);
                Optionalv690nonCriticalExtensions = temp;
              }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv650nonCriticalExtensions { get; internal set; }
            public IeSysInfoType6_v650ext_IEs OptionalsysInfoType6_v650ext { get; internal set; }
            public Tagv690nonCriticalExtensions Optionalv690nonCriticalExtensions { get; internal set; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagv690nonCriticalExtensions
            {
              public Tagv690nonCriticalExtensions()
              {
              }

              public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
              {
                IeAsn1OptionalBitmap tBitmapOfOptionalFlagsv690nonCriticalExtensions = new IeAsn1OptionalBitmap();
                tBitmapOfOptionalFlagsv690nonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv690nonCriticalExtensions = tBitmapOfOptionalFlagsv690nonCriticalExtensions;
                IeSysInfoType6_v690ext_IEs tsysInfoType6_v690ext = new IeSysInfoType6_v690ext_IEs();
                tsysInfoType6_v690ext.Decode(frame, cursor, context);
                sysInfoType6_v690ext = tsysInfoType6_v690ext;
                if( BitmapOfOptionalFlagsv690nonCriticalExtensions.BitFlagIsValidAndEnabled(0) )
                {
                  IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions();
                  temp.Decode(frame, cursor, context);
                  Optionalv770NonCriticalExtensions = temp;
                }
              }

              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690nonCriticalExtensions { get; internal set; }
              public IeSysInfoType6_v690ext_IEs sysInfoType6_v690ext { get; internal set; }
              public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
              [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
              public class Tagv770NonCriticalExtensions
              {
                public Tagv770NonCriticalExtensions()
                {
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                {
                  IeAsn1OptionalBitmap tBitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
                  tBitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
                  BitmapOfOptionalFlagsv770NonCriticalExtensions = tBitmapOfOptionalFlagsv770NonCriticalExtensions;
                  IeSysInfoType6_v770ext_IEs tsysInfoType6_v770ext = new IeSysInfoType6_v770ext_IEs();
                  tsysInfoType6_v770ext.Decode(frame, cursor, context);
                  sysInfoType6_v770ext = tsysInfoType6_v770ext;
                  if( BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0) )
                  {
                    IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions.Tagva40NonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions.Tagva40NonCriticalExtensions();
                    temp.Decode(frame, cursor, context);
                    Optionalva40NonCriticalExtensions = temp;
                  }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
                public IeSysInfoType6_v770ext_IEs sysInfoType6_v770ext { get; internal set; }
                public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                public class Tagva40NonCriticalExtensions
                {
                  public Tagva40NonCriticalExtensions()
                  {
                  }

                  public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                  {
                    IeAsn1OptionalBitmap tBitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    tBitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsva40NonCriticalExtensions = tBitmapOfOptionalFlagsva40NonCriticalExtensions;
                    IeSysInfoType6_va40ext_IEs tsysInfoType6_va40ext = new IeSysInfoType6_va40ext_IEs();
                    tsysInfoType6_va40ext.Decode(frame, cursor, context);
                    sysInfoType6_va40ext = tsysInfoType6_va40ext;
                    if( BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0) )
                    {
                      IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagva80NonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagva80NonCriticalExtensions();
                      temp.Decode(frame, cursor, context);
                      Optionalva80NonCriticalExtensions = temp;
                    }
                  }

                  public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
                  public IeSysInfoType6_va40ext_IEs sysInfoType6_va40ext { get; internal set; }
                  public Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions { get; internal set; }
                  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                  public class Tagva80NonCriticalExtensions
                  {
                    public Tagva80NonCriticalExtensions()
                    {
                    }

                    public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                    {
                      IeAsn1OptionalBitmap tBitmapOfOptionalFlagsva80NonCriticalExtensions = new IeAsn1OptionalBitmap();
                      tBitmapOfOptionalFlagsva80NonCriticalExtensions.Decode(frame, cursor, context, 1);
                      BitmapOfOptionalFlagsva80NonCriticalExtensions = tBitmapOfOptionalFlagsva80NonCriticalExtensions;
                      IeSysInfoType6_va80ext_IEs tsysInfoType6_va80ext = new IeSysInfoType6_va80ext_IEs();
                      tsysInfoType6_va80ext.Decode(frame, cursor, context);
                      sysInfoType6_va80ext = tsysInfoType6_va80ext;
                      if( BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0) )
                      {
                        IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions temp = new IeSysInfoType6.Tagv4b0NonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv650nonCriticalExtensions.Tagv690nonCriticalExtensions.Tagv770NonCriticalExtensions.Tagva40NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions();
                        temp.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = temp;
                      }
                    }

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions { get; internal set; }
                    public IeSysInfoType6_va80ext_IEs sysInfoType6_va80ext { get; internal set; }
                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
                    public class TagnonCriticalExtensions
                    {
                      public TagnonCriticalExtensions()
                      {
                      }

                      public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
                      {
                      }

                    }

                  }

                }

              }

            }

          }

        }

      }

    }
    // IeMBMS-PhyChInformationList-r6
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeMBMS_PhyChInformationList_r6
    {
      public IeMBMS_PhyChInformationList_r6()
      {
      }

      public void Decode(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
      {
        _sequence_1_size = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
        int _sequence_1_size_loop;
        if( _sequence_1_size  > 32 )
          _sequence_1_size_loop = 32;
        else
          _sequence_1_size_loop = _sequence_1_size;
        List<IeMBMS_PhyChInformation_r6> t_sequence_1 = new List<IeMBMS_PhyChInformation_r6>(_sequence_1_size_loop);
        for( int i = 0; (i < 32) && (i < _sequence_1_size); i++ )
        {
          IeMBMS_PhyChInformation_r6 t_temp = new IeMBMS_PhyChInformation_r6();
          t_temp.Decode(frame, cursor, context);
          t_sequence_1.Add(t_temp);
        }
        _sequence_1 = new ReadOnlyCollection<IeMBMS_PhyChInformation_r6>(t_sequence_1);
      }

      public byte _sequence_1_size { get; internal set; }
      ReadOnlyCollection<IeMBMS_PhyChInformation_r6> m__sequence_1; public ReadOnlyCollection<IeMBMS_PhyChInformation_r6> _sequence_1 { get { if( m__sequence_1 == null ) { m__sequence_1 = new ReadOnlyCollection<IeMBMS_PhyChInformation_r6>(new List<IeMBMS_PhyChInformation_r6>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }
    }
    #pragma warning restore 1591
}
