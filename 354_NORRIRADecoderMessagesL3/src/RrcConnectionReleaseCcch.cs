using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
   [Serializable]
   [ParentMessage(DecodingMode.ProtocolSummaryAndNas, typeof(WcdmaRrcCcchDownlinkMessage))]
   [Message(MessageIdentity.WcdmaRrcConnectionReleaseCcch)]
   [DisplayName("RRC Connection Release (DL-CCCH)")]
   [Obfuscation(Exclude = true, Feature = "renaming")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class RrcConnectionReleaseCcch : WcdmaRrcCcchDownlinkMessage
   {
      #region IdentifyMessage
      protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcConnectionReleaseCcch));
      }

      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new RrcConnectionReleaseCcch(identity, data);
      }
      #endregion

      #region Constructor

      protected RrcConnectionReleaseCcch(MessageIdentity identity, Frame data)
         : base(identity, data)
      {
      }
       #endregion

       #region Properties
       //CHOICE IWithoutExtObjects Downlink Channels
       public byte _choice_2 { get; internal set; }
       //CHOICE IWithoutExtObjects Downlink Channels
       public RrcConnectionReleaseCcch.Tagr3 Optionalr3 { get; internal set; }
       //CHOICE IWithoutExtObjects Downlink Channels
       public RrcConnectionReleaseCcch.Taglater_than_r3 Optionallater_than_r3 { get; internal set; }
       #endregion

       #region Decoding
       protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
       {
          base.DecodeMessage(frame, cursor, context);
       //CHOICE Decoding
          _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          switch(_choice_2)
          {
      //Container Decoding
             case 0:
                var tempOptionalr3 = new RrcConnectionReleaseCcch.Tagr3();
                tempOptionalr3.Decode(frame, cursor, context);
                Optionalr3 = tempOptionalr3;
                break;
      //Container Decoding
             case 1:
                var tempOptionallater_than_r3 = new RrcConnectionReleaseCcch.Taglater_than_r3();
                tempOptionallater_than_r3.Decode(frame, cursor, context);
                Optionallater_than_r3 = tempOptionallater_than_r3;
                break;

          }
       }
       #endregion

       #region Optional CONTAINER_r3
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public class Tagr3
{
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_r3_IEs rrcConnectionRelease_CCCH_r3 { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Tagr3.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
       //SEQUENCE Decoding
          rrcConnectionRelease_CCCH_r3 = new IeRRCConnectionRelease_CCCH_r3_IEs();
          rrcConnectionRelease_CCCH_r3.Decode(frame, cursor, context);

          if(BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
          {
      //Container Decoding
             var tempOptionallaterNonCriticalExtensions = new Tagr3.TaglaterNonCriticalExtensions();
             tempOptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
             OptionallaterNonCriticalExtensions = tempOptionallaterNonCriticalExtensions;
          }
       }
    #region Optional CONTAINER_laterNonCriticalExtensions
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TaglaterNonCriticalExtensions
    {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
       //DYN_BITSTR Downlink Channels
       public IeAsn1PerDynamicBitString OptionalrrcConnectionRelease_CCCH_r3_add_ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
       //OCTSTR_EXT Decoding
          if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
             var tempOptionalrrcConnectionRelease_CCCH_r3_add_ext = new IeAsn1PerDynamicBitString();
             tempOptionalrrcConnectionRelease_CCCH_r3_add_ext.Decode(frame, cursor, context);
             OptionalrrcConnectionRelease_CCCH_r3_add_ext = tempOptionalrrcConnectionRelease_CCCH_r3_add_ext;
          }

          if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
          {
      //Container Decoding
             var tempOptionalv690NonCriticalExtensions = new TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions();
             tempOptionalv690NonCriticalExtensions.Decode(frame, cursor, context);
             Optionalv690NonCriticalExtensions = tempOptionalv690NonCriticalExtensions;
          }
       }
      #region Optional CONTAINER_v690NonCriticalExtensions
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagv690NonCriticalExtensions
      {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_v690ext_IEs rrcConnectionRelease_v690ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Tagv690NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
       //SEQUENCE Decoding
          rrcConnectionRelease_v690ext = new IeRRCConnectionRelease_CCCH_v690ext_IEs();
          rrcConnectionRelease_v690ext.Decode(frame, cursor, context);

          if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
      //Container Decoding
             var tempOptionalv860NonCriticalExtensions = new Tagv690NonCriticalExtensions.Tagv860NonCriticalExtensions();
             tempOptionalv860NonCriticalExtensions.Decode(frame, cursor, context);
             Optionalv860NonCriticalExtensions = tempOptionalv860NonCriticalExtensions;
          }
       }
      #region Optional CONTAINER_v860NonCriticalExtensions
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagv860NonCriticalExtensions
      {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_v860ext_IEs rrcConnectionRelease_v860ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
       //SEQUENCE Decoding
          rrcConnectionRelease_v860ext = new IeRRCConnectionRelease_CCCH_v860ext_IEs();
          rrcConnectionRelease_v860ext.Decode(frame, cursor, context);

          if(BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
      //Container Decoding
             var tempOptionalva40NonCriticalExtensions = new Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions();
             tempOptionalva40NonCriticalExtensions.Decode(frame, cursor, context);
             Optionalva40NonCriticalExtensions = tempOptionalva40NonCriticalExtensions;
          }
       }
         #region Optional CONTAINER_va40NonCriticalExtensions
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class Tagva40NonCriticalExtensions
         {
          #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_va40ext_IEs rrcConnectionRelease_va40ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Tagva40NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
          #endregion
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          //Optional Decoding
             BitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
             BitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
          //SEQUENCE Decoding
             rrcConnectionRelease_va40ext = new IeRRCConnectionRelease_va40ext_IEs();
             rrcConnectionRelease_va40ext.Decode(frame, cursor, context);

             if(BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
             {
         //Container Decoding
                var tempOptionalnonCriticalExtensions = new Tagva40NonCriticalExtensions.TagnonCriticalExtensions();
                tempOptionalnonCriticalExtensions.Decode(frame, cursor, context);
                OptionalnonCriticalExtensions = tempOptionalnonCriticalExtensions;
             }
          }
            #region Optional CONTAINER_nonCriticalExtensions
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions
            {
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
             }
            }
            #endregion
         }
         #endregion
      }
      #endregion
      }
      #endregion
    }
    #endregion
}
#endregion
#region Mandatory CONTAINER_later_than_r3
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public class Taglater_than_r3
{
       #region Properties
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeU_RNTI u_RNTI { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
       //CHOICE IWithoutExtObjects Downlink Channels
       public byte _choice_4 { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //SEQUENCE Decoding
          u_RNTI = new IeU_RNTI();
          u_RNTI.Decode(frame, cursor, context);
       //SEQUENCE Decoding
          rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
          rrc_TransactionIdentifier.Decode(frame, cursor, context);
       //CHOICE Decoding
          _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          switch(_choice_4)
          {
      //Container Decoding
             case 0:
                var tempOptionalr4 = new Taglater_than_r3.Tagr4();
                tempOptionalr4.Decode(frame, cursor, context);
                Optionalr4 = tempOptionalr4;
                break;
      //Container Decoding
             case 1:
                var tempOptionalcriticalExtensions = new Taglater_than_r3.TagcriticalExtensions();
                tempOptionalcriticalExtensions.Decode(frame, cursor, context);
                OptionalcriticalExtensions = tempOptionalcriticalExtensions;
                break;

          }
       }
       //CHOICE IWithoutExtObjects Downlink Channels
       public Taglater_than_r3.Tagr4 Optionalr4 { get; internal set; }
       //CHOICE IWithoutExtObjects Downlink Channels
       public Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }
    #region Optional CONTAINER_r4
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public class Tagr4
{
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_r4_IEs rrcConnectionRelease_CCCH_r4 { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsr4 = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsr4.Decode(frame, cursor, context, 1);
       //SEQUENCE Decoding
          rrcConnectionRelease_CCCH_r4 = new IeRRCConnectionRelease_CCCH_r4_IEs();
          rrcConnectionRelease_CCCH_r4.Decode(frame, cursor, context);

          if(BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
          {
      //Container Decoding
             var tempOptionalv4d0NonCriticalExtensions = new Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions();
             tempOptionalv4d0NonCriticalExtensions.Decode(frame, cursor, context);
             Optionalv4d0NonCriticalExtensions = tempOptionalv4d0NonCriticalExtensions;
          }
       }
    #region Optional CONTAINER_v4d0NonCriticalExtensions
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagv4d0NonCriticalExtensions
    {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }
       //DYN_BITSTR Downlink Channels
       public IeAsn1PerDynamicBitString OptionalrrcConnectionRelease_CCCH_r4_add_ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsv4d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv4d0NonCriticalExtensions.Decode(frame, cursor, context, 2);
       //OCTSTR_EXT Decoding
          if(BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
             var tempOptionalrrcConnectionRelease_CCCH_r4_add_ext = new IeAsn1PerDynamicBitString();
             tempOptionalrrcConnectionRelease_CCCH_r4_add_ext.Decode(frame, cursor, context);
             OptionalrrcConnectionRelease_CCCH_r4_add_ext = tempOptionalrrcConnectionRelease_CCCH_r4_add_ext;
          }

          if(BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
          {
      //Container Decoding
             var tempOptionalv690NonCriticalExtensions_1 = new Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1();
             tempOptionalv690NonCriticalExtensions_1.Decode(frame, cursor, context);
             Optionalv690NonCriticalExtensions_1 = tempOptionalv690NonCriticalExtensions_1;
          }
       }
      #region Optional CONTAINER_v690NonCriticalExtensions_1
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagv690NonCriticalExtensions_1
      {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_v690ext_IEs rrcConnectionRelease_v690ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1 Optionalv860NonCriticalExtensions_1 { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
       //SEQUENCE Decoding
          rrcConnectionRelease_v690ext = new IeRRCConnectionRelease_CCCH_v690ext_IEs();
          rrcConnectionRelease_v690ext.Decode(frame, cursor, context);

          if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
      //Container Decoding
             var tempOptionalv860NonCriticalExtensions_1 = new Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1();
             tempOptionalv860NonCriticalExtensions_1.Decode(frame, cursor, context);
             Optionalv860NonCriticalExtensions_1 = tempOptionalv860NonCriticalExtensions_1;
          }
       }
         #region Optional CONTAINER_v860NonCriticalExtensions_1
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class Tagv860NonCriticalExtensions_1
         {
          #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_v860ext_IEs rrcConnectionRelease_v860ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1 Optionalva40NonCriticalExtensions_1 { get; internal set; }
          #endregion
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          //Optional Decoding
             BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
             BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
          //SEQUENCE Decoding
             rrcConnectionRelease_v860ext = new IeRRCConnectionRelease_CCCH_v860ext_IEs();
             rrcConnectionRelease_v860ext.Decode(frame, cursor, context);

             if(BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
             {
         //Container Decoding
                var tempOptionalva40NonCriticalExtensions_1 = new Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1();
                tempOptionalva40NonCriticalExtensions_1.Decode(frame, cursor, context);
                Optionalva40NonCriticalExtensions_1 = tempOptionalva40NonCriticalExtensions_1;
             }
          }
            #region Optional CONTAINER_va40NonCriticalExtensions_1
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagva40NonCriticalExtensions_1
            {
             #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_va40ext_IEs rrcConnectionRelease_va40ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }
             #endregion
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
             //Optional Decoding
                BitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
             //SEQUENCE Decoding
                rrcConnectionRelease_va40ext = new IeRRCConnectionRelease_va40ext_IEs();
                rrcConnectionRelease_va40ext.Decode(frame, cursor, context);

                if(BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
            //Container Decoding
                   var tempOptionalnonCriticalExtensions_1 = new Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.TagnonCriticalExtensions_1();
                   tempOptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
                   OptionalnonCriticalExtensions_1 = tempOptionalnonCriticalExtensions_1;
                }
             }
               #region Optional CONTAINER_nonCriticalExtensions_1
               [Serializable]
               [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagnonCriticalExtensions_1
               {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
               }
               #endregion
            }
            #endregion
         }
         #endregion
      }
      #endregion
      }
      #endregion
}
    #endregion
    #region Optional CONTAINER_criticalExtensions
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagcriticalExtensions
    {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagscriticalExtensions { get; internal set; }
       //SEQ_OF Downlink Channels
       public TaggroupIdentity OptionalgroupIdentity { get; internal set; }

          //SEQ_OF generic type
          [Serializable]
          [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TaggroupIdentity
          {
          #region Properties
          private ReadOnlyCollection<IeGroupReleaseInformation> m__sequence_1;
          public byte _sequence_1_size { get; internal set; }
          public ReadOnlyCollection<IeGroupReleaseInformation> _sequence_1
          {
             get
             {
                if (m__sequence_1 == null)
                {
                   m__sequence_1 = new ReadOnlyCollection<IeGroupReleaseInformation>(new List<IeGroupReleaseInformation>());
                }
                return m__sequence_1;
             }
             internal set
             {
                m__sequence_1 = value;
             }
          }

      #endregion
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          //Variable SEQ_OF Decoding
             _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
             Int32 temp_sequence_1_list_count;
             if (_sequence_1_size > 8)
             {
                temp_sequence_1_list_count = 8;
             }
             else
             {
                temp_sequence_1_list_count = _sequence_1_size;
             }
             List<IeGroupReleaseInformation> temp_sequence_1_list = new List<IeGroupReleaseInformation>(temp_sequence_1_list_count);
             for (int i = 0; (i < 8 && i < _sequence_1_size); i++)
             {
                 var temp_sequence_1_item = new IeGroupReleaseInformation();
                 temp_sequence_1_item.Decode( frame, cursor, context);
                 temp_sequence_1_list.Add(temp_sequence_1_item);
             }
             _sequence_1 = temp_sequence_1_list.AsReadOnly();
          }
          }

       //CHOICE IWithoutExtObjects Downlink Channels
       public byte _choice_6 { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagscriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagscriticalExtensions.Decode(frame, cursor, context, 1);

          if(BitmapOfOptionalFlagscriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
      //SEQ_OF Decoding
             var tempOptionalgroupIdentity = new TagcriticalExtensions.TaggroupIdentity();
             tempOptionalgroupIdentity.Decode(frame, cursor, context);
             OptionalgroupIdentity = tempOptionalgroupIdentity;
          }
       //CHOICE Decoding
          _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          switch(_choice_6)
          {
      //Container Decoding
             case 0:
                var tempOptionalr5 = new TagcriticalExtensions.Tagr5();
                tempOptionalr5.Decode(frame, cursor, context);
                Optionalr5 = tempOptionalr5;
                break;
      //Container Decoding
             case 1:
                var tempOptionalcriticalExtensions_1 = new TagcriticalExtensions.TagcriticalExtensions_1();
                tempOptionalcriticalExtensions_1.Decode(frame, cursor, context);
                OptionalcriticalExtensions_1 = tempOptionalcriticalExtensions_1;
                break;

          }
       }
       //CHOICE IWithoutExtObjects Downlink Channels
       public TagcriticalExtensions.Tagr5 Optionalr5 { get; internal set; }
       //CHOICE IWithoutExtObjects Downlink Channels
       public TagcriticalExtensions.TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }
      #region Optional CONTAINER_r5
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagr5
      {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_r5_IEs rrcConnectionRelease_CCCH_r5 { get; internal set; }
       //DYN_BITSTR Downlink Channels
       public IeAsn1PerDynamicBitString OptionalrrcConnectionRelease_CCCH_r5_add_ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2 { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsr5 = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsr5.Decode(frame, cursor, context, 2);
       //SEQUENCE Decoding
          rrcConnectionRelease_CCCH_r5 = new IeRRCConnectionRelease_CCCH_r5_IEs();
          rrcConnectionRelease_CCCH_r5.Decode(frame, cursor, context);

          if(BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
          {
      //OCTSTR_EXT Decoding
             var tempOptionalrrcConnectionRelease_CCCH_r5_add_ext = new IeAsn1PerDynamicBitString();
             tempOptionalrrcConnectionRelease_CCCH_r5_add_ext.Decode(frame, cursor, context);
             OptionalrrcConnectionRelease_CCCH_r5_add_ext = tempOptionalrrcConnectionRelease_CCCH_r5_add_ext;
          }

          if(BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1))
          {
      //Container Decoding
             var tempOptionalv690NonCriticalExtensions_2 = new TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2();
             tempOptionalv690NonCriticalExtensions_2.Decode(frame, cursor, context);
             Optionalv690NonCriticalExtensions_2 = tempOptionalv690NonCriticalExtensions_2;
          }
       }
      #region Optional CONTAINER_v690NonCriticalExtensions_2
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagv690NonCriticalExtensions_2
      {
       #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_v690ext_IEs rrcConnectionRelease_v690ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv860NonCriticalExtensions_2 Optionalv860NonCriticalExtensions_2 { get; internal set; }
       #endregion
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       //Optional Decoding
          BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
       //SEQUENCE Decoding
          rrcConnectionRelease_v690ext = new IeRRCConnectionRelease_CCCH_v690ext_IEs();
          rrcConnectionRelease_v690ext.Decode(frame, cursor, context);

          if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
      //Container Decoding
             var tempOptionalv860NonCriticalExtensions_2 = new TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv860NonCriticalExtensions_2();
             tempOptionalv860NonCriticalExtensions_2.Decode(frame, cursor, context);
             Optionalv860NonCriticalExtensions_2 = tempOptionalv860NonCriticalExtensions_2;
          }
       }
         #region Optional CONTAINER_v860NonCriticalExtensions_2
         [Serializable]
         [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
         public class Tagv860NonCriticalExtensions_2
         {
          #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_CCCH_v860ext_IEs rrcConnectionRelease_v860ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv860NonCriticalExtensions_2.Tagva40NonCriticalExtensions_2 Optionalva40NonCriticalExtensions_2 { get; internal set; }
          #endregion
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          //Optional Decoding
             BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
             BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
          //SEQUENCE Decoding
             rrcConnectionRelease_v860ext = new IeRRCConnectionRelease_CCCH_v860ext_IEs();
             rrcConnectionRelease_v860ext.Decode(frame, cursor, context);

             if(BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
             {
         //Container Decoding
                var tempOptionalva40NonCriticalExtensions_2 = new TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv860NonCriticalExtensions_2.Tagva40NonCriticalExtensions_2();
                tempOptionalva40NonCriticalExtensions_2.Decode(frame, cursor, context);
                Optionalva40NonCriticalExtensions_2 = tempOptionalva40NonCriticalExtensions_2;
             }
          }
            #region Optional CONTAINER_va40NonCriticalExtensions_2
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagva40NonCriticalExtensions_2
            {
             #region Properties
       //Optional Mask
       public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
       //SEQUENCE IWithoutExtObjects Downlink Channels
       public IeRRCConnectionRelease_va40ext_IEs rrcConnectionRelease_va40ext { get; internal set; }

       //CHOICE IWithoutExtObjects Downlink Channels
       public TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv860NonCriticalExtensions_2.Tagva40NonCriticalExtensions_2.TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }
             #endregion
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
             //Optional Decoding
                BitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
             //SEQUENCE Decoding
                rrcConnectionRelease_va40ext = new IeRRCConnectionRelease_va40ext_IEs();
                rrcConnectionRelease_va40ext.Decode(frame, cursor, context);

                if(BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
            //Container Decoding
                   var tempOptionalnonCriticalExtensions_2 = new TagcriticalExtensions.Tagr5.Tagv690NonCriticalExtensions_2.Tagv860NonCriticalExtensions_2.Tagva40NonCriticalExtensions_2.TagnonCriticalExtensions_2();
                   tempOptionalnonCriticalExtensions_2.Decode(frame, cursor, context);
                   OptionalnonCriticalExtensions_2 = tempOptionalnonCriticalExtensions_2;
                }
             }
               #region Optional CONTAINER_nonCriticalExtensions_2
               [Serializable]
               [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
               public class TagnonCriticalExtensions_2
               {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
               }
               #endregion
            }
            #endregion
         }
         #endregion
      }
      #endregion
      }
      #endregion
      #region Mandatory CONTAINER_criticalExtensions_1
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagcriticalExtensions_1
      {
       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
       {
       }
      }
      #endregion
    }
    #endregion
}
#endregion
   }
}
