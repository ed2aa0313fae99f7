using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	// description: IeSystemInformation15_RestOctets
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInformation15_RestOctets
	{
		public byte SI15_INDEX { get; internal set; }
		public byte SI15_COUNT { get; internal set; }
		public byte DM_CHANGE_MARK { get; internal set; }
		public IeSI14_DynamicArfcnMapping dynamicArfcnMapping { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.SI15_INDEX = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.SI15_COUNT = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.DM_CHANGE_MARK = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			var dynamicArfcnMapping = new IeSI14_DynamicArfcnMapping();
			
			dynamicArfcnMapping.Decode(frame, cursor, context);
			this.dynamicArfcnMapping = dynamicArfcnMapping;
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public IeSystemInformation15_RestOctets()
		{
		}

		#endregion

	}
}
