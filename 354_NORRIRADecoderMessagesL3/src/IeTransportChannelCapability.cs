using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class to contain message IE declarations
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelCapability
	{
		public IeDL_TransChCapability dl_TransChCapability { get; internal set; }
		public IeUL_TransChCapability ul_TransChCapability { get; internal set; }
		
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			IeDL_TransChCapability _loc_dl_TransChCapability_0 = new IeDL_TransChCapability();
			_loc_dl_TransChCapability_0.Decode( frame, cursor, context );
			dl_TransChCapability = _loc_dl_TransChCapability_0;
			IeUL_TransChCapability _loc_ul_TransChCapability_0 = new IeUL_TransChCapability();
			_loc_ul_TransChCapability_0.Decode( frame, cursor, context );
			ul_TransChCapability = _loc_ul_TransChCapability_0;
	  	}
	}
}
