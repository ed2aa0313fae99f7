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
	public class IeSysInfoType9
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeCPCH_PersistenceLevelsList dummy { get; internal set; }
		public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// bitmap presence marker
			IeAsn1OptionalBitmap the_bitmap = new IeAsn1OptionalBitmap();
			the_bitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = the_bitmap;
		
						// mandatory ie Ra::CPCH_PersistenceLevelsList
			{
				IeCPCH_PersistenceLevelsList the_CPCH_PersistenceLevelsList = new IeCPCH_PersistenceLevelsList();
				the_CPCH_PersistenceLevelsList.Decode(frame, cursor, context);
				dummy = the_CPCH_PersistenceLevelsList;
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
