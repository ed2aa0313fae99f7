namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.SharedUtility;


    
    
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGNSS_CommonAssistDataReq
{


   //------------------------------------------------------------- 
   // Elements for field: ellipsis
   /// <summary>
   /// Gets the field value of ellipsis.
   /// </summary>
   //------------------------------------------------------------- 

   private byte m_P_ellipsis;
   public byte ellipsis
   {
      get
      {
         return m_P_ellipsis;
      }
      
      internal set
      {
         this.m_P_ellipsis = value;
      }
   }

   //------------------------------------------------------------- 
   // Elements for field: BitmapOfOptionalFlags
   /// <summary>
   /// Gets the field value of BitmapOfOptionalFlags.
   /// </summary>
   //------------------------------------------------------------- 

   private IeAsn1OptionalBitmap m_P_BitmapOfOptionalFlags;
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags
   {
      get
      {
         return m_P_BitmapOfOptionalFlags;
      }
      
      internal set
      {
         this.m_P_BitmapOfOptionalFlags = value;
      }
   }

   //------------------------------------------------------------- 
   // Elements for field: optional_gnss-ReferenceTimeReq
   /// <summary>
   /// Gets the field value of gnss-ReferenceTimeReq.
   /// </summary>
   //------------------------------------------------------------- 

   private IeGNSS_ReferenceTimeReq m_P_optional_gnss_ReferenceTimeReq;
   public IeGNSS_ReferenceTimeReq Optionalgnss_ReferenceTimeReq
   {
      get
      {
        return m_P_optional_gnss_ReferenceTimeReq;
      }
      
      internal set
      {
         this.m_P_optional_gnss_ReferenceTimeReq = value;
      }
   }

   //------------------------------------------------------------- 
   // Elements for field: optional_gnss-ReferenceLocationReq
   /// <summary>
   /// Gets the field value of gnss-ReferenceLocationReq.
   /// </summary>
   //------------------------------------------------------------- 

   private IeGNSS_ReferenceLocationReq m_P_optional_gnss_ReferenceLocationReq;
   public IeGNSS_ReferenceLocationReq Optionalgnss_ReferenceLocationReq
   {
      get
      {
         return m_P_optional_gnss_ReferenceLocationReq;
      }
      
      internal set
      {
        m_P_optional_gnss_ReferenceLocationReq = value;
      }
   }

   //------------------------------------------------------------- 
   // Elements for field: optional_gnss-IonosphericModelReq
   /// <summary>
   /// Gets the field value of gnss-IonosphericModelReq.
   /// </summary>
   //------------------------------------------------------------- 

   private IeGNSS_IonosphericModelReq m_P_optional_gnss_IonosphericModelReq;
   public IeGNSS_IonosphericModelReq Optionalgnss_IonosphericModelReq
   {
      get
      {
         return m_P_optional_gnss_IonosphericModelReq;
      }
      
      internal set
      {
         this.m_P_optional_gnss_IonosphericModelReq = value;
      }
   }

   //------------------------------------------------------------- 
   // Elements for field: optional_gnss-EarthOrientationParametersReq
   /// <summary>
   /// Gets the field value of gnss-EarthOrientationParametersReq.
   /// </summary>
   //------------------------------------------------------------- 

   private IeGNSS_EarthOrientationParametersReq m_P_optional_gnss_EarthOrientationParametersReq;
   public IeGNSS_EarthOrientationParametersReq Optionalgnss_EarthOrientationParametersReq
   {
      get
      {
        return m_P_optional_gnss_EarthOrientationParametersReq;
      }
      
      internal set
      {
        this.m_P_optional_gnss_EarthOrientationParametersReq = value;
      }
   }

   //------------------------------------------------------------- 
   // Elements for field: OptionalExtension
   /// <summary>
   /// Gets the field value of OptionalExtension.
   /// </summary>
   //------------------------------------------------------------- 

   private TagExtension m_P_OptionalExtension;
   public TagExtension OptionalExtension
   {
      get
      {
        return m_P_OptionalExtension;
      }
      
      internal set
      {
         this.m_P_OptionalExtension = value;
      }
   }

   //-------------------------------------------------------------
   // Method:  Decode
   /// <summary>
   ///  Decodes IeGNSS_CommonAssistDataReq from DataFrame.
   /// </summary>
   /// <param name="frame">The DataFrame object from which data is decoded.</param>
   /// <param name="cursor">The bit Cursor that indicates
   /// the starting bit position.</param>
   /// <param name="context">The DecoderContext object associated with the
   /// decoding stage.</param>
   //-------------------------------------------------------------
   public void Decode(DataFrame frame, Cursor cursor,
      DecoderContext context)
   {
      this.ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      
      IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

      bitmapOfOptionalFlags.Decode(frame, cursor, context,4);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
      
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
         IeGNSS_ReferenceTimeReq optional_gnss_ReferenceTimeReq = new IeGNSS_ReferenceTimeReq();

         optional_gnss_ReferenceTimeReq.Decode(frame, cursor, context);
         this.Optionalgnss_ReferenceTimeReq = optional_gnss_ReferenceTimeReq;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
         IeGNSS_ReferenceLocationReq optional_gnss_ReferenceLocationReq = new IeGNSS_ReferenceLocationReq();

         optional_gnss_ReferenceLocationReq.Decode(frame, cursor, context);
         this.Optionalgnss_ReferenceLocationReq = optional_gnss_ReferenceLocationReq;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
         IeGNSS_IonosphericModelReq optional_gnss_IonosphericModelReq = new IeGNSS_IonosphericModelReq();

         optional_gnss_IonosphericModelReq.Decode(frame, cursor, context);
         this.Optionalgnss_IonosphericModelReq = optional_gnss_IonosphericModelReq;
      }
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
         IeGNSS_EarthOrientationParametersReq optional_gnss_EarthOrientationParametersReq = new IeGNSS_EarthOrientationParametersReq();

         optional_gnss_EarthOrientationParametersReq.Decode(frame, cursor, context);
         this.Optionalgnss_EarthOrientationParametersReq = optional_gnss_EarthOrientationParametersReq;
      }
      if(this.ellipsis == 1) 
      {
         TagExtension optionalExtension = new TagExtension();

         optionalExtension.Decode(frame, cursor, context);
         this.OptionalExtension = optionalExtension;
      }
   }

   //-------------------------------------------------------------
   // Constructor:  IeGNSS_CommonAssistDataReq
   /// <summary>
   /// Initializes a new instance of the IeGNSS_CommonAssistDataReq class.
   /// </summary>
   //-------------------------------------------------------------
   public IeGNSS_CommonAssistDataReq()
   {
   } 


      //-------------------------------------------------------------
      // Sub Class: TagExtension
   //-------------------------------------------------------------
   /// <summary>
   /// Class: TagExtension
   /// </summary>
   [Serializable()]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class TagExtension
   {
      //------------------------------------------------------------- 
      // Elements for field: BitmapLength
      /// <summary>
      /// Gets the field value of BitmapLength.
      /// </summary>
      //------------------------------------------------------------- 

      private IeAsn1NormallySmallNonNegativeWholeNumber m_P_BitmapLength;
      public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
      {
         get
         {
            return m_P_BitmapLength;
         }
         
         internal set
         {
            this.m_P_BitmapLength = value;
         }
      }

      //------------------------------------------------------------- 
      // Elements for field: BitmapOfOptionalFlagsExtension
      /// <summary>
      /// Gets the field value of BitmapOfOptionalFlagsExtension.
      /// </summary>
      //------------------------------------------------------------- 

      private IeAsn1OptionalBitmap m_P_BitmapOfOptionalFlagsExtension;
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
      {
         get
         {
            return m_P_BitmapOfOptionalFlagsExtension;
         }
         
         internal set
         {
            this.m_P_BitmapOfOptionalFlagsExtension = value;
         }
      }

      //------------------------------------------------------------- 
      // Elements for field: UnknownExtensionAddition
      /// <summary>
      /// Gets the field value of UnknownExtensionAddition.
      /// </summary>
      //------------------------------------------------------------- 

      private IeAsn1PerUnknownExtensionAddition m_P_UnknownExtensionAddition;
      public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
      {
         get
         {
            return m_P_UnknownExtensionAddition;
         }
         
         internal set
         {
            this.m_P_UnknownExtensionAddition = value;
         }
      }

      //-------------------------------------------------------------
      // Method:  Decode
      /// <summary>
      ///  Decodes TagExtension from DataFrame.
      /// </summary>
      /// <param name="frame">The DataFrame object from which data is decoded.</param>
      /// <param name="cursor">The bit Cursor that indicates
      /// the starting bit position.</param>
      /// <param name="context">The DecoderContext object associated with the
      /// decoding stage.</param>
      //-------------------------------------------------------------
      public void Decode(DataFrame frame, Cursor cursor,
         DecoderContext context)
      {
         IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();

         bitmapLength.Decode(frame, cursor, context);
         this.BitmapLength = bitmapLength;
         
         IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();

         bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context,(int) this.BitmapLength.Value+1);
         this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
         
         IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();

         unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension,0);
         this.UnknownExtensionAddition = unknownExtensionAddition;
      }

      //-------------------------------------------------------------
      // Constructor:  TagExtension
      /// <summary>
      /// Initializes a new instance of the TagExtension class.
      /// </summary>
      //-------------------------------------------------------------
      public TagExtension()
      {
      }
    
   } // end of Sub Class TagExtension
    
    
} // end of Class IeGNSS_CommonAssistDataReq
}
