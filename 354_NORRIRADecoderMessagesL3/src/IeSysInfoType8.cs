using System;
using System.Xml.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType8
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeCPCH_Parameters dummy1 { get; internal set; }
		public IeCPCH_SetInfoList dummy2 { get; internal set; }
		public IeCSICH_PowerOffset dummy3 { get; internal set; }
		public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// bitmap presence marker
			IeAsn1OptionalBitmap the_bitmap = new IeAsn1OptionalBitmap();
			the_bitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = the_bitmap;
		
						// mandatory ie Ra::CPCH_Parameters
			{
				IeCPCH_Parameters the_CPCH_Parameters = new IeCPCH_Parameters();
				the_CPCH_Parameters.Decode(frame, cursor, context);
				dummy1 = the_CPCH_Parameters;
			}
					
						// mandatory ie Ra::CPCH_SetInfoList
			{
				IeCPCH_SetInfoList the_CPCH_SetInfoList = new IeCPCH_SetInfoList();
				the_CPCH_SetInfoList.Decode(frame, cursor, context);
				dummy2 = the_CPCH_SetInfoList;
			}
					
						// mandatory ie Ra::CSICH_PowerOffset
			{
				IeCSICH_PowerOffset the_CSICH_PowerOffset = new IeCSICH_PowerOffset();
				the_CSICH_PowerOffset.Decode(frame, cursor, context);
				dummy3 = the_CSICH_PowerOffset;
			}
					
						// optional ie nonCriticalExtensions
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagnonCriticalExtensions the_nonCriticalExtensions = new TagnonCriticalExtensions();
				the_nonCriticalExtensions.Decode(frame, cursor, context);
				OptionalnonCriticalExtensions = the_nonCriticalExtensions;
			}
					
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtensions
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
