using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSI14_DynamicArfcnMapping
    {

		private ReadOnlyCollection<DynamicArfcnMappingElement> m_dynamicArfcnMapping;
		public ReadOnlyCollection<DynamicArfcnMappingElement> DynamicArfcnMapping 
		{
			get
			{
				if ( m_dynamicArfcnMapping == null )
				{
					m_dynamicArfcnMapping = new ReadOnlyCollection<DynamicArfcnMappingElement>(new List<DynamicArfcnMappingElement>());
				}
				return m_dynamicArfcnMapping;
			}
			internal set
			{
				m_dynamicArfcnMapping = value;
			}
		}

		public void Decode(
			DataFrame frame, 
			Cursor cursor,
			DecoderContext context)
        {
            //Loop Struct DynamicArfcnMappingElement
            List<DynamicArfcnMappingElement> muDynamicArfcnMapping = new List<DynamicArfcnMappingElement>(5);
            for(int uLoop = 0; uLoop < 5 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 ); uLoop++ )
            {
                DynamicArfcnMappingElement pDynamicArfcnMapping = new DynamicArfcnMappingElement();
            
			    pDynamicArfcnMapping.Decode( frame, cursor, context);
                muDynamicArfcnMapping.Add(pDynamicArfcnMapping);

            }
            this.DynamicArfcnMapping = new ReadOnlyCollection<DynamicArfcnMappingElement>(muDynamicArfcnMapping);




        }


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class DynamicArfcnMappingElement
		{
			public byte GsmBand
			{
				get;
				internal set;
			}
			public ushort ArfcnFirst
			{
				get;
				internal set;
			}
			public ushort BandOffset
			{
				get;
				internal set;
			}
			public byte ArfcnRange
			{
				get;
				internal set;
			}
			public void Decode(
				DataFrame frame, 
				Cursor cursor,
				DecoderContext context)
			{
				this.GsmBand = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.ArfcnFirst = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				this.BandOffset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				this.ArfcnRange = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
		}
    }

}
