using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeUE_Positioning_GANSS_UTCModel {
   private ReadOnlyCollection<byte> m__BitStringArray_a_one_utc;
   public ReadOnlyCollection<byte> _BitStringArray_a_one_utc {
      get {
         if (m__BitStringArray_a_one_utc == null) {
            m__BitStringArray_a_one_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_a_one_utc;
      }
      internal set {
         m__BitStringArray_a_one_utc = value;
      }
   }
   private ReadOnlyCollection<byte> m__BitStringArray_a_zero_utc;
   public ReadOnlyCollection<byte> _BitStringArray_a_zero_utc {
      get {
         if (m__BitStringArray_a_zero_utc == null) {
            m__BitStringArray_a_zero_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_a_zero_utc;
      }
      internal set {
         m__BitStringArray_a_zero_utc = value;
      }
   }
   private ReadOnlyCollection<byte> m__BitStringArray_t_ot_utc;
   public ReadOnlyCollection<byte> _BitStringArray_t_ot_utc {
      get {
         if (m__BitStringArray_t_ot_utc == null) {
            m__BitStringArray_t_ot_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_t_ot_utc;
      }
      internal set {
         m__BitStringArray_t_ot_utc = value;
      }
   }
   private ReadOnlyCollection<byte> m__BitStringArray_delta_t_ls_utc;
   public ReadOnlyCollection<byte> _BitStringArray_delta_t_ls_utc {
      get {
         if (m__BitStringArray_delta_t_ls_utc == null) {
            m__BitStringArray_delta_t_ls_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_delta_t_ls_utc;
      }
      internal set {
         m__BitStringArray_delta_t_ls_utc = value;
      }
   }
   private ReadOnlyCollection<byte> m__BitStringArray_w_n_t_utc;
   public ReadOnlyCollection<byte> _BitStringArray_w_n_t_utc {
      get {
         if (m__BitStringArray_w_n_t_utc == null) {
            m__BitStringArray_w_n_t_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_w_n_t_utc;
      }
      internal set {
         m__BitStringArray_w_n_t_utc = value;
      }
   }
   private ReadOnlyCollection<byte> m__BitStringArray_w_n_lsf_utc;
   public ReadOnlyCollection<byte> _BitStringArray_w_n_lsf_utc {
      get {
         if (m__BitStringArray_w_n_lsf_utc == null) {
            m__BitStringArray_w_n_lsf_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_w_n_lsf_utc;
      }
      internal set {
         m__BitStringArray_w_n_lsf_utc = value;
      }
   }
   private ReadOnlyCollection<byte> m__BitStringArray_dn_utc;
   public ReadOnlyCollection<byte> _BitStringArray_dn_utc {
      get {
         if (m__BitStringArray_dn_utc == null) {
            m__BitStringArray_dn_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_dn_utc;
      }
      internal set {
         m__BitStringArray_dn_utc = value;
      }
   }
   private ReadOnlyCollection<byte> m__BitStringArray_delta_t_lsf_utc;
   public ReadOnlyCollection<byte> _BitStringArray_delta_t_lsf_utc {
      get {
         if (m__BitStringArray_delta_t_lsf_utc == null) {
            m__BitStringArray_delta_t_lsf_utc = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_delta_t_lsf_utc;
      }
      internal set {
         m__BitStringArray_delta_t_lsf_utc = value;
      }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      {
         List<byte> tmp = new List<byte>(24);
         for (int i = 0; i < 24; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_a_one_utc = new ReadOnlyCollection<byte>(tmp);
      }
      {
         List<byte> tmp = new List<byte>(32);
         for (int i = 0; i < 32; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_a_zero_utc = new ReadOnlyCollection<byte>(tmp);
      }
      {
         List<byte> tmp = new List<byte>(8);
         for (int i = 0; i < 8; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_t_ot_utc = new ReadOnlyCollection<byte>(tmp);
      }
      {
         List<byte> tmp = new List<byte>(8);
         for (int i = 0; i < 8; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_delta_t_ls_utc = new ReadOnlyCollection<byte>(tmp);
      }
      {
         List<byte> tmp = new List<byte>(8);
         for (int i = 0; i < 8; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_w_n_t_utc = new ReadOnlyCollection<byte>(tmp);
      }
      {
         List<byte> tmp = new List<byte>(8);
         for (int i = 0; i < 8; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_w_n_lsf_utc = new ReadOnlyCollection<byte>(tmp);
      }
      {
         List<byte> tmp = new List<byte>(8);
         for (int i = 0; i < 8; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_dn_utc = new ReadOnlyCollection<byte>(tmp);
      }
      {
         List<byte> tmp = new List<byte>(8);
         for (int i = 0; i < 8; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_delta_t_lsf_utc = new ReadOnlyCollection<byte>(tmp);
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeMAC_renbebex_AddReconfReordQ_List_r11 {
   public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_r11> m__sequence_1;
   public ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_r11> _sequence_1 {
      get {
         if (m__sequence_1 == null) {
            m__sequence_1 = new ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_r11>(new List<IeMAC_renbebex_AddReconfReordQ_r11>());
         }
         return m__sequence_1;
      }
      internal set {
         m__sequence_1 = value;
      }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      _sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x03))) + 1);
      {
         List<IeMAC_renbebex_AddReconfReordQ_r11> tmp = new List<IeMAC_renbebex_AddReconfReordQ_r11>(Math.Min((int)_sequence_1_size, 0x08));
         for (int i = 0; i < Math.Min((int)_sequence_1_size, 0x08); ++i) {
            IeMAC_renbebex_AddReconfReordQ_r11 tmp2 = new IeMAC_renbebex_AddReconfReordQ_r11();
            tmp2.Decode(frame, cursor, context);
            tmp.Add(tmp2);
         }
         _sequence_1 = new ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_r11>(tmp);
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeAcquisitionSatInfo {
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
   public IeSatID satID { get; internal set; }
   public short doppler0thOrder { get; internal set; }
   public IeExtraDopplerInfo OptionalextraDopplerInfo { get; internal set; }
   public ushort codePhase { get; internal set; }
   public byte integerCodePhase { get; internal set; }
   public byte gps_BitNumber { get; internal set; }
   public CodePhaseSearchWindow codePhaseSearchWindow { get; internal set; }
   public IeAzimuthAndElevation OptionalazimuthAndElevation { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      {
         IeAsn1OptionalBitmap tmp = new IeAsn1OptionalBitmap();
         tmp.Decode(frame, cursor, context, 2);
         BitmapOfOptionalFlags = tmp;
      }
      {
         IeSatID tmp = new IeSatID();
         tmp.Decode(frame, cursor, context);
         satID = tmp;
      }
      doppler0thOrder = (short)((ushort)(((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x0c)))) - 2048);
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x00)) {
         IeExtraDopplerInfo tmp = new IeExtraDopplerInfo();
         tmp.Decode(frame, cursor, context);
         OptionalextraDopplerInfo = tmp;
      }
      codePhase = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x0a));
      integerCodePhase = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x05));
      gps_BitNumber = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x02));
      {
         int tmp = (int)((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x04)));
         codePhaseSearchWindow = (CodePhaseSearchWindow)(tmp);
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x01)) {
         IeAzimuthAndElevation tmp = new IeAzimuthAndElevation();
         tmp.Decode(frame, cursor, context);
         OptionalazimuthAndElevation = tmp;
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeCompressedModeMeasCapabFDDList3 {
   public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeCompressedModeMeasCapabFDD3> m__sequence_1;
   public ReadOnlyCollection<IeCompressedModeMeasCapabFDD3> _sequence_1 {
      get {
         if (m__sequence_1 == null) {
            m__sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD3>(new List<IeCompressedModeMeasCapabFDD3>());
         }
         return m__sequence_1;
      }
      internal set {
         m__sequence_1 = value;
      }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      _sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x06))) + 1);
      {
         List<IeCompressedModeMeasCapabFDD3> tmp = new List<IeCompressedModeMeasCapabFDD3>(Math.Min((int)_sequence_1_size, 0x40));
         for (int i = 0; i < Math.Min((int)_sequence_1_size, 0x40); ++i) {
            IeCompressedModeMeasCapabFDD3 tmp2 = new IeCompressedModeMeasCapabFDD3();
            tmp2.Decode(frame, cursor, context);
            tmp.Add(tmp2);
         }
         _sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD3>(tmp);
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeCompressedModeMeasCapabFDDList2 {
   public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeCompressedModeMeasCapabFDD2> m__sequence_1;
   public ReadOnlyCollection<IeCompressedModeMeasCapabFDD2> _sequence_1 {
      get {
         if (m__sequence_1 == null) {
            m__sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD2>(new List<IeCompressedModeMeasCapabFDD2>());
         }
         return m__sequence_1;
      }
      internal set {
         m__sequence_1 = value;
      }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      _sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x03))) + 1);
      {
         List<IeCompressedModeMeasCapabFDD2> tmp = new List<IeCompressedModeMeasCapabFDD2>(Math.Min((int)_sequence_1_size, 0x08));
         for (int i = 0; i < Math.Min((int)_sequence_1_size, 0x08); ++i) {
            IeCompressedModeMeasCapabFDD2 tmp2 = new IeCompressedModeMeasCapabFDD2();
            tmp2.Decode(frame, cursor, context);
            tmp.Add(tmp2);
         }
         _sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD2>(tmp);
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IePRACH_Information_LCR {
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
   public IeTimeslotNumber_PRACH_LCR_r4 timeslot { get; internal set; }
   public IePRACH_ChanCodes_List_LCR prach_ChanCodes_list_LCR { get; internal set; }
   public IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurstType { get; internal set; }
   public IeFPACH_Info_r4 Optionalfpach_Info { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      {
         IeAsn1OptionalBitmap tmp = new IeAsn1OptionalBitmap();
         tmp.Decode(frame, cursor, context, 1);
         BitmapOfOptionalFlags = tmp;
      }
      {
         IeTimeslotNumber_PRACH_LCR_r4 tmp = new IeTimeslotNumber_PRACH_LCR_r4();
         tmp.Decode(frame, cursor, context);
         timeslot = tmp;
      }
      {
         IePRACH_ChanCodes_List_LCR tmp = new IePRACH_ChanCodes_List_LCR();
         tmp.Decode(frame, cursor, context);
         prach_ChanCodes_list_LCR = tmp;
      }
      {
         IeMidambleShiftAndBurstType_LCR_r4 tmp = new IeMidambleShiftAndBurstType_LCR_r4();
         tmp.Decode(frame, cursor, context);
         midambleShiftAndBurstType = tmp;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x00)) {
         IeFPACH_Info_r4 tmp = new IeFPACH_Info_r4();
         tmp.Decode(frame, cursor, context);
         Optionalfpach_Info = tmp;
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeGanssReqGenericData_v860ext {
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
   public UE_Positioning_GANSS_SBAS_ID? OptionalsbasId { get; internal set; }
   public IeDummyIE OptionalganssAddNavigationModel { get; internal set; }
   public IeDummyIE OptionalganssAddUTCmodel { get; internal set; }
   public IeDummyIE OptionalganssAuxInfo { get; internal set; }
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable()]
   public class TagganssAddADchoices {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsganssAddADchoices { get; internal set; }
      public byte? OptionalorbitModelID { get; internal set; }
      public byte? OptionalclockModelID { get; internal set; }
      public byte? OptionalutcModelID { get; internal set; }
      public byte? OptionalalmanacModelID { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
         {
            IeAsn1OptionalBitmap tmp = new IeAsn1OptionalBitmap();
            tmp.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlagsganssAddADchoices = tmp;
         }
         if(BitmapOfOptionalFlagsganssAddADchoices.BitFlagIsValidAndEnabled(0x00)) {
            OptionalorbitModelID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x03)));
         }
         if(BitmapOfOptionalFlagsganssAddADchoices.BitFlagIsValidAndEnabled(0x01)) {
            OptionalclockModelID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x03)));
         }
         if(BitmapOfOptionalFlagsganssAddADchoices.BitFlagIsValidAndEnabled(0x02)) {
            OptionalutcModelID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x03)));
         }
         if(BitmapOfOptionalFlagsganssAddADchoices.BitFlagIsValidAndEnabled(0x03)) {
            OptionalalmanacModelID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x03)));
         }
      }
   }

   public TagganssAddADchoices OptionalganssAddADchoices { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      {
         IeAsn1OptionalBitmap tmp = new IeAsn1OptionalBitmap();
         tmp.Decode(frame, cursor, context, 5);
         BitmapOfOptionalFlags = tmp;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x00)) {
         {
            int tmp = (int)((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x03)));
            OptionalsbasId = ((UE_Positioning_GANSS_SBAS_ID)(tmp));
         }
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x01)) {
         IeDummyIE tmp = new IeDummyIE();
         tmp.Decode(frame, cursor, context);
         OptionalganssAddNavigationModel = tmp;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x02)) {
         IeDummyIE tmp = new IeDummyIE();
         tmp.Decode(frame, cursor, context);
         OptionalganssAddUTCmodel = tmp;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x03)) {
         IeDummyIE tmp = new IeDummyIE();
         tmp.Decode(frame, cursor, context);
         OptionalganssAuxInfo = tmp;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x04)) {
         TagganssAddADchoices tmp = new TagganssAddADchoices();
         tmp.Decode(frame, cursor, context);
         OptionalganssAddADchoices = tmp;
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeE_AGCH_Information {
   public IeE_AGCH_ChannelisationCode e_AGCH_ChannelisationCode { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      {
         IeE_AGCH_ChannelisationCode tmp = new IeE_AGCH_ChannelisationCode();
         tmp.Decode(frame, cursor, context);
         e_AGCH_ChannelisationCode = tmp;
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeCQI_RepetitionFactor {
   public byte CQI_RepetitionFactor { get; internal set; }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      CQI_RepetitionFactor = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x02))) + 1);
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeE_AGCH_Set_Config {
   public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeE_AGCH_Individual> m__sequence_1;
   public ReadOnlyCollection<IeE_AGCH_Individual> _sequence_1 {
      get {
         if (m__sequence_1 == null) {
            m__sequence_1 = new ReadOnlyCollection<IeE_AGCH_Individual>(new List<IeE_AGCH_Individual>());
         }
         return m__sequence_1;
      }
      internal set {
         m__sequence_1 = value;
      }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      _sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x02))) + 1);
      {
         List<IeE_AGCH_Individual> tmp = new List<IeE_AGCH_Individual>(Math.Min((int)_sequence_1_size, 0x04));
         for (int i = 0; i < Math.Min((int)_sequence_1_size, 0x04); ++i) {
            IeE_AGCH_Individual tmp2 = new IeE_AGCH_Individual();
            tmp2.Decode(frame, cursor, context);
            tmp.Add(tmp2);
         }
         _sequence_1 = new ReadOnlyCollection<IeE_AGCH_Individual>(tmp);
      }
   }
}
}
namespace NORRIRA.Decoder.Messages.L3 {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeCSG_Identity {
   private ReadOnlyCollection<byte> m__BitStringArray_CSG_Identity;
   public ReadOnlyCollection<byte> _BitStringArray_CSG_Identity {
      get {
         if (m__BitStringArray_CSG_Identity == null) {
            m__BitStringArray_CSG_Identity = new ReadOnlyCollection<byte>(new List<byte>());
         }
         return m__BitStringArray_CSG_Identity;
      }
      internal set {
         m__BitStringArray_CSG_Identity = value;
      }
   }

   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      {
         List<byte> tmp = new List<byte>(27);
         for (int i = 0; i < 27; ++i) {
            tmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x01));
         }
         _BitStringArray_CSG_Identity = new ReadOnlyCollection<byte>(tmp);
      }
   }
}
}
