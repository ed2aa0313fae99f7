using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeColorCodesSequence
	{
		private IeAsn1DerLength _ieLength;
		public IeAsn1DerLength IeLength
		{
			get
			{
				return this._ieLength;
			}
			internal set
			{
				this._ieLength = value;
			}
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ColorCodesElement
		{
			private IeAsn1DerTag _tag;
			public IeAsn1DerTag Tag
			{
				get
				{
					return this._tag;
				}
				internal set
				{
					this._tag = value;
				}
			}
			
			private IeColorCodes _colorCodes;
			public IeColorCodes ColorCodes
			{
				get
				{
					return this._colorCodes;
				}
				internal set
				{
					this._colorCodes = value;
				}
			}
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var tag = new IeAsn1DerTag();
				tag.Decode(frame, cursor, context);
				 Tag = tag;
				
				var colorCodes = new IeColorCodes();
				colorCodes.Decode(frame, cursor, context);
				 ColorCodes = colorCodes;
				
			}
			
			
			public ColorCodesElement()
			{
			}
		}
		
		
		private System.Collections.ObjectModel.ReadOnlyCollection<ColorCodesElement> m_colorCodes;
		public System.Collections.ObjectModel.ReadOnlyCollection<ColorCodesElement> ColorCodes
		{
			get
			{
				if(m_colorCodes == null)
					m_colorCodes = new System.Collections.ObjectModel.ReadOnlyCollection<ColorCodesElement>(new List<ColorCodesElement>());
				
				return m_colorCodes;
			}
			internal set
			{
				m_colorCodes = value;
			}
		}
		
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieLength = new IeAsn1DerLength();
			ieLength.Decode(frame, cursor, context);
			 IeLength = ieLength;
			
			cursor.PushBitLimit((int)IeLength.Value * 8);
			
			try
			{
				var colorCodes = new List<ColorCodesElement>();
				while(cursor.BitsLeft > 0)
				{
					var colorCodesElement = new ColorCodesElement();
					colorCodesElement.Decode(frame, cursor, context);
					colorCodes.Add(colorCodesElement);
				}
				 ColorCodes = new System.Collections.ObjectModel.ReadOnlyCollection<ColorCodesElement>(colorCodes);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		
		public IeColorCodesSequence()
		{
		}
	}
}
