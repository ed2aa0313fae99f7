namespace NORRIRA.Decoder.Messages.L3
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Framework;

   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeGANSS_SAT_Info_Almanac_NAVkp
   {
      public byte svID { get; internal set; }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmE;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmE
      {
         get
         {
            if (m__BitStringArray_navAlmE == null)
               m__BitStringArray_navAlmE = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmE;
         }
         internal set { m__BitStringArray_navAlmE = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmDeltaI;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmDeltaI
      {
         get
         {
            if (m__BitStringArray_navAlmDeltaI == null)
               m__BitStringArray_navAlmDeltaI = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmDeltaI;
         }
         internal set { m__BitStringArray_navAlmDeltaI = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmOMEGADOT;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmOMEGADOT
      {
         get
         {
            if (m__BitStringArray_navAlmOMEGADOT == null)
               m__BitStringArray_navAlmOMEGADOT = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmOMEGADOT;
         }
         internal set { m__BitStringArray_navAlmOMEGADOT = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmSVHealth;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmSVHealth
      {
         get
         {
            if (m__BitStringArray_navAlmSVHealth == null)
               m__BitStringArray_navAlmSVHealth = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmSVHealth;
         }
         internal set { m__BitStringArray_navAlmSVHealth = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmSqrtA;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmSqrtA
      {
         get
         {
            if (m__BitStringArray_navAlmSqrtA == null)
               m__BitStringArray_navAlmSqrtA = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmSqrtA;
         }
         internal set { m__BitStringArray_navAlmSqrtA = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmOMEGAo;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmOMEGAo
      {
         get
         {
            if (m__BitStringArray_navAlmOMEGAo == null)
               m__BitStringArray_navAlmOMEGAo = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmOMEGAo;
         }
         internal set { m__BitStringArray_navAlmOMEGAo = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmOmega;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmOmega
      {
         get
         {
            if (m__BitStringArray_navAlmOmega == null)
               m__BitStringArray_navAlmOmega = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmOmega;
         }
         internal set { m__BitStringArray_navAlmOmega = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmMo;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmMo
      {
         get
         {
            if (m__BitStringArray_navAlmMo == null)
               m__BitStringArray_navAlmMo = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmMo;
         }
         internal set { m__BitStringArray_navAlmMo = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmaf0;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmaf0
      {
         get
         {
            if (m__BitStringArray_navAlmaf0 == null)
               m__BitStringArray_navAlmaf0 = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmaf0;
         }
         internal set { m__BitStringArray_navAlmaf0 = value; }
      }
      private ReadOnlyCollection<byte> m__BitStringArray_navAlmaf1;
      public ReadOnlyCollection<byte> _BitStringArray_navAlmaf1
      {
         get
         {
            if (m__BitStringArray_navAlmaf1 == null)
               m__BitStringArray_navAlmaf1 = new ReadOnlyCollection<byte>(new List<byte>());
            return m__BitStringArray_navAlmaf1;
         }
         internal set { m__BitStringArray_navAlmaf1 = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         svID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
         List<byte> _BitStringArray_navAlmEOut = new List<byte> ( 16 );
         for (int _BitStringArray_navAlmEIndex = 0; _BitStringArray_navAlmEIndex < 16; _BitStringArray_navAlmEIndex++)
         {
            _BitStringArray_navAlmEOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmE = new ReadOnlyCollection<byte>(_BitStringArray_navAlmEOut);
         List<byte> _BitStringArray_navAlmDeltaIOut = new List<byte> ( 16 );
         for (int _BitStringArray_navAlmDeltaIIndex = 0; _BitStringArray_navAlmDeltaIIndex < 16; _BitStringArray_navAlmDeltaIIndex++)
         {
            _BitStringArray_navAlmDeltaIOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmDeltaI = new ReadOnlyCollection<byte>(_BitStringArray_navAlmDeltaIOut);
         List<byte> _BitStringArray_navAlmOMEGADOTOut = new List<byte> ( 16 );
         for (int _BitStringArray_navAlmOMEGADOTIndex = 0; _BitStringArray_navAlmOMEGADOTIndex < 16; _BitStringArray_navAlmOMEGADOTIndex++)
         {
            _BitStringArray_navAlmOMEGADOTOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmOMEGADOT = new ReadOnlyCollection<byte>(_BitStringArray_navAlmOMEGADOTOut);
         List<byte> _BitStringArray_navAlmSVHealthOut = new List<byte> ( 8 );
         for (int _BitStringArray_navAlmSVHealthIndex = 0; _BitStringArray_navAlmSVHealthIndex < 8; _BitStringArray_navAlmSVHealthIndex++)
         {
            _BitStringArray_navAlmSVHealthOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmSVHealth = new ReadOnlyCollection<byte>(_BitStringArray_navAlmSVHealthOut);
         List<byte> _BitStringArray_navAlmSqrtAOut = new List<byte> ( 24 );
         for (int _BitStringArray_navAlmSqrtAIndex = 0; _BitStringArray_navAlmSqrtAIndex < 24; _BitStringArray_navAlmSqrtAIndex++)
         {
            _BitStringArray_navAlmSqrtAOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmSqrtA = new ReadOnlyCollection<byte>(_BitStringArray_navAlmSqrtAOut);
         List<byte> _BitStringArray_navAlmOMEGAoOut = new List<byte> ( 24 );
         for (int _BitStringArray_navAlmOMEGAoIndex = 0; _BitStringArray_navAlmOMEGAoIndex < 24; _BitStringArray_navAlmOMEGAoIndex++)
         {
            _BitStringArray_navAlmOMEGAoOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmOMEGAo = new ReadOnlyCollection<byte>(_BitStringArray_navAlmOMEGAoOut);
         List<byte> _BitStringArray_navAlmOmegaOut = new List<byte> ( 24 );
         for (int _BitStringArray_navAlmOmegaIndex = 0; _BitStringArray_navAlmOmegaIndex < 24; _BitStringArray_navAlmOmegaIndex++)
         {
            _BitStringArray_navAlmOmegaOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmOmega = new ReadOnlyCollection<byte>(_BitStringArray_navAlmOmegaOut);
         List<byte> _BitStringArray_navAlmMoOut = new List<byte> ( 24 );
         for (int _BitStringArray_navAlmMoIndex = 0; _BitStringArray_navAlmMoIndex < 24; _BitStringArray_navAlmMoIndex++)
         {
            _BitStringArray_navAlmMoOut.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmMo = new ReadOnlyCollection<byte>(_BitStringArray_navAlmMoOut);
         List<byte> _BitStringArray_navAlmaf0Out = new List<byte> ( 11 );
         for (int _BitStringArray_navAlmaf0Index = 0; _BitStringArray_navAlmaf0Index < 11; _BitStringArray_navAlmaf0Index++)
         {
            _BitStringArray_navAlmaf0Out.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmaf0 = new ReadOnlyCollection<byte>(_BitStringArray_navAlmaf0Out);
         List<byte> _BitStringArray_navAlmaf1Out = new List<byte> ( 11 );
         for (int _BitStringArray_navAlmaf1Index = 0; _BitStringArray_navAlmaf1Index < 11; _BitStringArray_navAlmaf1Index++)
         {
            _BitStringArray_navAlmaf1Out.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         _BitStringArray_navAlmaf1 = new ReadOnlyCollection<byte>(_BitStringArray_navAlmaf1Out);
      }
   }
}
