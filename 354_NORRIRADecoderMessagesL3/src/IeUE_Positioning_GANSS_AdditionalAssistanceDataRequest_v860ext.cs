using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public class IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public TagganssAddIonoModelReq OptionalganssAddIonoModelReq { get; internal set; }
		public IeDummyIE OptionalganssEOPreq { get; internal set; }
		public IeGanssRequestedGenericAssistanceDataList_v860ext ganssRequestedGenericAssistanceDataList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		    BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
		    this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
		    // Decode IE: 'ganssAddIonoModelReq'
		    if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		    {
		        var ganssAddIonoModelReq = new TagganssAddIonoModelReq ();
		        ganssAddIonoModelReq.Decode (frame, cursor, context);
		        this.OptionalganssAddIonoModelReq = ganssAddIonoModelReq;
		    }
		    // Decode IE: 'ganssEOPreq'
		    if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		    {
		        var ganssEOPreq = new IeDummyIE ();
		        ganssEOPreq.Decode (frame, cursor, context);
		        this.OptionalganssEOPreq = ganssEOPreq;
		    }
		    // Decode IE: 'ganssRequestedGenericAssistanceDataList'
		    var ganssRequestedGenericAssistanceDataList = new IeGanssRequestedGenericAssistanceDataList_v860ext ();
		    ganssRequestedGenericAssistanceDataList.Decode (frame, cursor, context);
		    this.ganssRequestedGenericAssistanceDataList = ganssRequestedGenericAssistanceDataList;
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
		public class TagganssAddIonoModelReq
		{
			private ReadOnlyCollection<Byte> m__BitStringArray_ganssAddIonoModelReq;
			public ReadOnlyCollection<Byte> _BitStringArray_ganssAddIonoModelReq
			{
				get
				{
					if (m__BitStringArray_ganssAddIonoModelReq == null)
					{
						m__BitStringArray_ganssAddIonoModelReq = new ReadOnlyCollection<Byte>(new List<Byte> ());
					}
					return m__BitStringArray_ganssAddIonoModelReq;
				}
				internal set { m__BitStringArray_ganssAddIonoModelReq = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
		        // Decode IE: '_BitStringArray_ganssAddIonoModelReq'
		        var _BitStringArray_ganssAddIonoModelReqIE = new List<Byte>(2);
		        for (var _BitStringArray_ganssAddIonoModelReqValue = 0; _BitStringArray_ganssAddIonoModelReqValue < 2; ++_BitStringArray_ganssAddIonoModelReqValue)
		        {
		            _BitStringArray_ganssAddIonoModelReqIE.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		        }
		        this._BitStringArray_ganssAddIonoModelReq = new ReadOnlyCollection<byte>(_BitStringArray_ganssAddIonoModelReqIE);
			}
		}
	}
}
