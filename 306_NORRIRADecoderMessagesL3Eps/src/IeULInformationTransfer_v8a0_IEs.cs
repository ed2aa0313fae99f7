using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
      /// <summary>
      /// A message class implementing decoding of the IE.
      /// </summary>
      [Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    public class IeULInformationTransfer_v8a0_IEs
		{
			private IeAsn1OptionalBitmap m_bitmap;
			private IeULInformationTransfer_v8a0_IEs.TaglateNonCriticalExtension m_lateNonCriticalExtension;
			private IeULInformationTransfer_v8a0_IEs.TagnonCriticalExtension m_nonCriticalExtension;

			/// <summary>
			/// Gets the instance of the IeAsn1OptionalBitmap bitmap the indicates the absence/presence of the optional members of this message.
			/// </summary>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags
			{
				get
				{
					return this.m_bitmap;
				}
				internal set
				{
					this.m_bitmap = value;
				}
			}
			/// <summary>
			/// Gets the lateNonCriticalExtension IE.
			/// </summary>
			public IeULInformationTransfer_v8a0_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension
			{
				get
				{
					return this.m_lateNonCriticalExtension;
				}
				internal set
				{
					this.m_lateNonCriticalExtension = value;
				}
			}
			/// <summary>
			/// Gets the nonCriticalExtension IE.
			/// </summary>
			public IeULInformationTransfer_v8a0_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
			{
				get
				{
					return this.m_nonCriticalExtension;
				}
				internal set
				{
					this.m_nonCriticalExtension = value;
				}
			}
			/// <summary>
			/// Includes logic to read and decode number of bits specified in tagwise asn.1 definition.
			/// </summary>
			/// <param name="frame">The data frame being used for extraction of relevant protocol data.</param>
			/// <param name="cursor">Represents the position in the data frame.</param>
			/// <param name="context">The decoder context parameter.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap bitmap=new IeAsn1OptionalBitmap();
				bitmap.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlags = bitmap;
				if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)==true)
				{
				  //Optional presence : lateNonCriticalExtension
				  IeULInformationTransfer_v8a0_IEs.TaglateNonCriticalExtension lateNonCriticalExtension_=new IeULInformationTransfer_v8a0_IEs.TaglateNonCriticalExtension();
				  lateNonCriticalExtension_.Decode(frame,cursor,context);
				  this.OptionallateNonCriticalExtension=lateNonCriticalExtension_ ;		
				  
				}
				
				if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)==true)
				{
				  //Optional presence : nonCriticalExtension
				  IeULInformationTransfer_v8a0_IEs.TagnonCriticalExtension nonCriticalExtension_=new IeULInformationTransfer_v8a0_IEs.TagnonCriticalExtension();
				  nonCriticalExtension_.Decode(frame,cursor,context);
				  this.OptionalnonCriticalExtension=nonCriticalExtension_ ;		
				  
				}
				
				
			}
			/// <summary>
			/// No argument constructor.
			/// </summary>
			public IeULInformationTransfer_v8a0_IEs()
			{
		    }

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TaglateNonCriticalExtension
			{
				private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;

				 /// <summary>
				/// Gets the lateNonCriticalExtension IE.
				/// </summary>
				public IeAsn1PerDynamicOctetString lateNonCriticalExtension
				{
					get
					{
						return this.m_lateNonCriticalExtension;
					}
					internal set
					{
						this.m_lateNonCriticalExtension = value;
					}
				}
		         /// <summary>
				 /// Includes logic to read and decode number of bits specified in tagwise asn.1 definition.
				 /// </summary>
				 /// <param name="frame">The data frame being used for extraction of relevant protocol data.</param>
				 /// <param name="cursor">Represents the position in the data frame.</param>
				 /// <param name="context">The decoder context parameter.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				   IeAsn1PerDynamicOctetString m_lateNonCriticalExtension_ =new IeAsn1PerDynamicOctetString();
				   m_lateNonCriticalExtension_.Decode(frame, cursor, context);
				   this.lateNonCriticalExtension=m_lateNonCriticalExtension_ ;	
				   
				}
				/// <summary>
				/// No argument constructor.
				/// </summary>
				public TaglateNonCriticalExtension()
				{
			    }

			}
	
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagnonCriticalExtension
			{
		         /// <summary>
				 /// Includes logic to read and decode number of bits specified in tagwise asn.1 definition.
				 /// </summary>
				 /// <param name="frame">The data frame being used for extraction of relevant protocol data.</param>
				 /// <param name="cursor">Represents the position in the data frame.</param>
				 /// <param name="context">The decoder context parameter.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				   
				}
				/// <summary>
				/// No argument constructor.
				/// </summary>
				public TagnonCriticalExtension()
				{
			    }

			}
	}
}
