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
	    public class IePaging_v920_IEs
		{
			private IeAsn1OptionalBitmap m_bitmap;
			private IeDummyIE m_cmas_Indication_r9;
			private IePaging_v1130_IEs m_nonCriticalExtension;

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
			/// Gets the cmas_Indication_r9 IE.
			/// </summary>
			public IeDummyIE Optionalcmas_Indication_r9
			{
				get
				{
					return this.m_cmas_Indication_r9;
				}
				internal set
				{
					this.m_cmas_Indication_r9 = value;
				}
			}
			/// <summary>
			/// Gets the nonCriticalExtension IE.
			/// </summary>
			public IePaging_v1130_IEs OptionalnonCriticalExtension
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
				  //Optional presence : cmas_Indication_r9
				  IeDummyIE cmas_Indication_r9_=new IeDummyIE();
				  cmas_Indication_r9_.Decode(frame,cursor,context);
				  this.Optionalcmas_Indication_r9=cmas_Indication_r9_ ;		
				  
				}
				if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)==true)
				{
				  //Optional presence : nonCriticalExtension
				  IePaging_v1130_IEs nonCriticalExtension_=new IePaging_v1130_IEs();
				  nonCriticalExtension_.Decode(frame,cursor,context);
				  this.OptionalnonCriticalExtension=nonCriticalExtension_ ;		
				  
				}
				
			}
			/// <summary>
			/// No argument constructor.
			/// </summary>
			public IePaging_v920_IEs()
			{
		    }
			    
		  }
}
