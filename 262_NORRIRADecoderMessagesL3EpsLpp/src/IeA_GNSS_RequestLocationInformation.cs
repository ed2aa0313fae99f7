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
public class IeA_GNSS_RequestLocationInformation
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
   // Elements for field: gnss_PositioningInstructions
   /// <summary>
   /// Gets the field value of gnss_PositioningInstructions.
   /// </summary>
   //------------------------------------------------------------- 

   private IeGNSS_PositioningInstructions m_P_gnss_PositioningInstructions;
   public IeGNSS_PositioningInstructions gnss_PositioningInstructions
   {
      get
      {
        return m_P_gnss_PositioningInstructions;
      }
      
      internal set
      {
         this.m_P_gnss_PositioningInstructions = value;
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
   ///  Decodes IeA_GNSS_RequestLocationInformation from DataFrame.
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
      
      IeGNSS_PositioningInstructions gnss_PositioningInstructions = new IeGNSS_PositioningInstructions();

      gnss_PositioningInstructions.Decode(frame, cursor, context);
      this.gnss_PositioningInstructions = gnss_PositioningInstructions;
      
      
      if(this.ellipsis == 1) 
      {
         TagExtension optionalExtension = new TagExtension();

         optionalExtension.Decode(frame, cursor, context);
         this.OptionalExtension = optionalExtension;
      }
   }

   //-------------------------------------------------------------
   // Constructor:  IeA_GNSS_RequestLocationInformation
   /// <summary>
   /// Initializes a new instance of the IeA_GNSS_RequestLocationInformation class.
   /// </summary>
   //-------------------------------------------------------------
   public IeA_GNSS_RequestLocationInformation()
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
    
    
} // end of Class IeA_GNSS_RequestLocationInformation
}
