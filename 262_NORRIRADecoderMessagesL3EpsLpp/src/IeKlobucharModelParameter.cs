namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
   using System;
   using System.Collections.Generic;
   using System.Text;
   using System.CodeDom.Compiler;
   using System.Collections.ObjectModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Messages;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;

   #region Information Element IeKlobucharModelParameter
   /// <summary>
   /// The IeKlobucharModelParameter Information Element.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeKlobucharModelParameter
   {
      #region Constructors
      /// <summary>
      /// Constructor for IeKlobucharModelParameter.
      /// </summary>
      public IeKlobucharModelParameter()
      {
      }
      #endregion

      #region Decode
      /// <summary>
      /// Decode the IeKlobucharModelParameter Information Element.
      /// </summary>
      /// <param name="frame">Complete frame to be decoded.</param>
      /// <param name="cursor">Cursor to be updated based on decoding results.</param>
      /// <param name="context">Decoding context and configuration information.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         this.ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 0);

         List<byte> bitStringArray_dataID = new List<byte>(1 + 1/*SequenceOf number 2*/);
         for (int i = 0; i < 1 + 1/*SequenceOf number 2*/; i++)
         {
            bitStringArray_dataID.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)1)));
         }
         this._BitStringArray_dataID = new ReadOnlyCollection<byte>(bitStringArray_dataID);
         this.alfa0 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));
         this.alfa1 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));
         this.alfa2 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));
         this.alfa3 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));
         this.beta0 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));
         this.beta1 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));
         this.beta2 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));
         this.beta3 = (short)((short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)) - (short)(128));

         if (this.ellipsis == 1)
         {
            TagExtension optionalExtension;
            optionalExtension = new TagExtension();
            optionalExtension.Decode(frame, cursor, context);
            this.OptionalExtension = optionalExtension;
         }
      }
      #endregion

      #region Properties
      byte m_ellipsis;
      /// <summary>
      /// Gets or sets ellipsis of IeKlobucharModelParameter.
      /// </summary>
      public byte ellipsis
      {
         get
         {
            return this.m_ellipsis;
         }
         internal set
         {
            this.m_ellipsis = value;
         }
      }
      ReadOnlyCollection<byte> m__BitStringArray_dataID;
      /// <summary>
      /// Gets or sets _BitStringArray_dataID of IeKlobucharModelParameter.
      /// </summary>
      public ReadOnlyCollection<byte> _BitStringArray_dataID
      {
         get
         {
            if (this.m__BitStringArray_dataID == null)
            {
               this.m__BitStringArray_dataID = new ReadOnlyCollection<byte>(new List<byte>());
            }
            return this.m__BitStringArray_dataID;
         }
         internal set
         {
            this.m__BitStringArray_dataID = value;
         }
      }
      short m_alfa0;
      /// <summary>
      /// Gets or sets alfa0 of IeKlobucharModelParameter.
      /// </summary>
      public short alfa0
      {
         get
         {
            return this.m_alfa0;
         }
         internal set
         {
            this.m_alfa0 = value;
         }
      }
      short m_alfa1;
      /// <summary>
      /// Gets or sets alfa1 of IeKlobucharModelParameter.
      /// </summary>
      public short alfa1
      {
         get
         {
            return this.m_alfa1;
         }
         internal set
         {
            this.m_alfa1 = value;
         }
      }
      short m_alfa2;
      /// <summary>
      /// Gets or sets alfa2 of IeKlobucharModelParameter.
      /// </summary>
      public short alfa2
      {
         get
         {
            return this.m_alfa2;
         }
         internal set
         {
            this.m_alfa2 = value;
         }
      }
      short m_alfa3;
      /// <summary>
      /// Gets or sets alfa3 of IeKlobucharModelParameter.
      /// </summary>
      public short alfa3
      {
         get
         {
            return this.m_alfa3;
         }
         internal set
         {
            this.m_alfa3 = value;
         }
      }
      short m_beta0;
      /// <summary>
      /// Gets or sets beta0 of IeKlobucharModelParameter.
      /// </summary>
      public short beta0
      {
         get
         {
            return this.m_beta0;
         }
         internal set
         {
            this.m_beta0 = value;
         }
      }
      short m_beta1;
      /// <summary>
      /// Gets or sets beta1 of IeKlobucharModelParameter.
      /// </summary>
      public short beta1
      {
         get
         {
            return this.m_beta1;
         }
         internal set
         {
            this.m_beta1 = value;
         }
      }
      short m_beta2;
      /// <summary>
      /// Gets or sets beta2 of IeKlobucharModelParameter.
      /// </summary>
      public short beta2
      {
         get
         {
            return this.m_beta2;
         }
         internal set
         {
            this.m_beta2 = value;
         }
      }
      short m_beta3;
      /// <summary>
      /// Gets or sets beta3 of IeKlobucharModelParameter.
      /// </summary>
      public short beta3
      {
         get
         {
            return this.m_beta3;
         }
         internal set
         {
            this.m_beta3 = value;
         }
      }
      TagExtension m_OptionalExtension;
      /// <summary>
      /// Gets or sets OptionalExtension of IeKlobucharModelParameter.
      /// </summary>
      public TagExtension OptionalExtension
      {
         get
         {
            return this.m_OptionalExtension;
         }
         internal set
         {
            this.m_OptionalExtension = value;
         }
      }
      #endregion
      
      #region FDL Structures

      /// <summary>
      /// The TagExtension of IeKlobucharModelParameter.
      /// </summary>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class TagExtension
      {
         #region Constructors
         /// <summary>
         /// Constructor for TagExtension.
         /// </summary>
         public TagExtension()
         {
         }
         #endregion

         #region Decode
         /// <summary>
         /// Decode the TagExtension field.
         /// </summary>
         /// <param name="frame">Complete frame to be decoded.</param>
         /// <param name="cursor">Cursor to be updated based on decoding results.</param>
         /// <param name="context">Decoding context and configuration information.</param>
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
            bitmapLength.Decode(frame, cursor, context);
            this.BitmapLength = bitmapLength;

            IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
            this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

            IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
            unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
            this.UnknownExtensionAddition = unknownExtensionAddition;            
         }
         #endregion

         #region Properties
         IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
         /// <summary>
         /// Gets or sets BitmapLength of TagExtension.
         /// </summary>
         public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
         {
            get
            {
               return this.m_BitmapLength;
            }
            internal set
            {
               this.m_BitmapLength = value;
            }
         }
         IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
         /// <summary>
         /// Gets or sets BitmapOfOptionalFlagsExtension of TagExtension.
         /// </summary>
         public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
         {
            get
            {
               return this.m_BitmapOfOptionalFlagsExtension;
            }
            internal set
            {
               this.m_BitmapOfOptionalFlagsExtension = value;
            }
         }
         IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
         /// <summary>
         /// Gets or sets UnknownExtensionAddition of TagExtension.
         /// </summary>
         public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
         {
            get
            {
               return this.m_UnknownExtensionAddition;
            }
            internal set
            {
               this.m_UnknownExtensionAddition = value;
            }
         }
         #endregion
      }

      #endregion
   }
   #endregion
}
