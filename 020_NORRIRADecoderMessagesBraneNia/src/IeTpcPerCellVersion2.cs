namespace NORRIRA.Decoder.Messages.BraneNia
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Text;
   using NORRIRA.Configuration;
   using NORRIRA.Core;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Messages.L3;
   using NORRIRA.Decoder.Messages.L3Eps;


   [Serializable]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeTpcPerCellVersion2
   {
      #region " ReadOnlyCollection And SetAccessor - IList<(TYpe.Subtype)> - m_TpcInfoArray "
      ReadOnlyCollection<TpcInfoArrayElement> m_tpcInfoArray;
      public ReadOnlyCollection<TpcInfoArrayElement> TpcInfoArray
      {
         get
         {
            if (m_tpcInfoArray == null)
            {
               m_tpcInfoArray = new ReadOnlyCollection<TpcInfoArrayElement>(new System.Collections.Generic.List<TpcInfoArrayElement>());
            }

            return m_tpcInfoArray;
         }
         internal set { m_tpcInfoArray = value; }
      }
      #endregion
      

      byte m_length;
      public byte Length
      {
         get
         {
            return m_length;
         }
         internal set
         {
            m_length = value;
         }
      }



      public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
         this.Length = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);


         cursor.PushBitLimit(this.Length * 8);
         try
         {
            var elements = new List<TpcInfoArrayElement>();
            while (cursor.BitsLeft > 255)
            {
               TpcInfoArrayElement element = new TpcInfoArrayElement();

               element.Decode(frame, cursor, context);

               elements.Add(element);
            }

            this.TpcInfoArray = new ReadOnlyCollection<TpcInfoArrayElement>(elements);
         }
         finally
         {
            cursor.PopBitLimit();
         }

      }

      #region " Nested classes "
      [Serializable]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class TpcInfoArrayElement
      {
         #region " ReadOnlyCollection And SetAccessor - IList<(TYpe.Subtype)> - m_TpcInfo "
         ReadOnlyCollection<TpcInfoElement> m_tpcInfo;
         public ReadOnlyCollection<TpcInfoElement> TpcInfo
         {
            get
            {
               if (m_tpcInfo == null)
               {
                  m_tpcInfo = new ReadOnlyCollection<TpcInfoElement>(new System.Collections.Generic.List<TpcInfoElement>());
               }

               return m_tpcInfo;
            }
            internal set
            {
               m_tpcInfo = value;
            }
         }
         #endregion
         

         UInt16 m_scramblingCode;
         public UInt16 ScramblingCode
         {
            get
            {
               return this.m_scramblingCode;
            }
            internal set
            {
               this.m_scramblingCode = value;
            }
         }

         public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
         {
            this.ScramblingCode = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            var tpcInfoList = new List<TpcInfoElement>(15);
            for (int i = 0; i < 15; i++)
            {
               TpcInfoElement element = new TpcInfoElement();

               element.Decode(frame, cursor, context);

               tpcInfoList.Add(element);
            }
            this.TpcInfo = new ReadOnlyCollection<TpcInfoElement>(tpcInfoList);

         }

         #region " Nested classes "
         [Serializable]
         [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
         public class TpcInfoElement
         {
            

            byte m_value8;
            public byte Value8
            {
               get
               {
                  return this.m_value8;
               }
               internal set
               {
                  this.m_value8 = value;
               }
            }
            

            byte m_value7;
            public byte Value7
            {
               get
               {
                  return this.m_value7;
               }
               internal set
               {
                  this.m_value7 = value;
               }
            }
            

            byte m_value6;
            public byte Value6
            {
               get
               {
                  return this.m_value6;
               }
               internal set
               {
                  this.m_value6 = value;
               }
            }
            

            byte m_value5;
            public byte Value5
            {
               get
               {
                  return this.m_value5;
               }
               internal set
               {
                  this.m_value5 = value;
               }
            }
            

            byte m_value4;
            public byte Value4
            {
               get
               {
                  return this.m_value4;
               }
               internal set
               {
                  this.m_value4 = value;
               }
            }
            

            byte m_value3;
            public byte Value3
            {
               get
               {
                  return this.m_value3;
               }
               internal set
               {
                  this.m_value3 = value;
               }
            }
            

            byte m_value2;
            public byte Value2
            {
               get
               {
                  return this.m_value2;
               }
               internal set
               {
                  this.m_value2 = value;
               }
            }
            

            byte m_value1;
            public byte Value1
            {
               get
               {
                  return this.m_value1;
               }
               internal set
               {
                  this.m_value1 = value;
               }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
               UInt32 rawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
               byte[] buffer = new byte[2];

               {
                  Cursor<byte> bufferCursor = new Cursor<byte>(16, true);
                  buffer[0] = (byte)((rawValue >> 8) & 255);
                  buffer[1] = (byte)((rawValue >> 0) & 255);
                  this.Value8 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
                  this.Value7 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
                  this.Value6 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
                  this.Value5 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
                  this.Value4 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
                  this.Value3 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
                  this.Value2 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
                  this.Value1 = (byte)DataBitConverter.ToUInt32BigEndian(buffer, bufferCursor, 2);
               }
            }
         }
         #endregion



      }
      #endregion




   }
}
