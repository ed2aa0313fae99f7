namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
   using System;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Messages;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Messages.SharedUtility;

   #region Information Element IeGNSS_AlmanacReq
   /// <summary>
   /// The IeGNSS_AlmanacReq Information Element.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeGNSS_AlmanacReq
   {
      #region Constructors
      /// <summary>
      /// Constructor for IeGNSS_AlmanacReq.
      /// </summary>
      public IeGNSS_AlmanacReq()
      {
      }
      #endregion

      #region Decode
      /// <summary>
      /// Decode the IeGNSS_AlmanacReq Information Element.
      /// </summary>
      /// <param name="frame">Complete frame to be decoded.</param>
      /// <param name="cursor">Cursor to be updated based on decoding results.</param>
      /// <param name="context">Decoding context and configuration information.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         this.ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 0);

         IeAsn1OptionalBitmap bitmapOfOptionalFlags;
         bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
         {
            this.OptionalmodelID = (byte)(1 + (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
         }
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
      /// Gets or sets ellipsis of IeGNSS_AlmanacReq.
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
      IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
      /// <summary>
      /// Gets or sets BitmapOfOptionalFlags of IeGNSS_AlmanacReq.
      /// </summary>
      public IeAsn1OptionalBitmap BitmapOfOptionalFlags
      {
         get
         {
            return this.m_BitmapOfOptionalFlags;
         }
         internal set
         {
            this.m_BitmapOfOptionalFlags = value;
         }
      }
      byte? m_OptionalmodelID;
      /// <summary>
      /// Gets or sets OptionalmodelID of IeGNSS_AlmanacReq.
      /// </summary>
      public byte? OptionalmodelID
      {
         get
         {
            return this.m_OptionalmodelID;
         }
         internal set
         {
            this.m_OptionalmodelID = value;
         }
      }
      TagExtension m_OptionalExtension;
      /// <summary>
      /// Gets or sets OptionalExtension of IeGNSS_AlmanacReq.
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
      /// The TagExtension of IeGNSS_AlmanacReq.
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
