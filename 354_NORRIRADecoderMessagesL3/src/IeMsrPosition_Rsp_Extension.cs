using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <remarks>
	/// Generated from EMPSL version 2.0
	/// </remarks>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMsrPosition_Rsp_Extension
	{
	    public IeAsn1NonNegWholeNumber extCount
	    {
	        get;
	        internal set;
	    }

	    public byte bOpt_rel_98_MsrPosition_Rsp_Extension
	    {
	        get;
	        internal set;
	    }

	    public IeRel_98_MsrPosition_Rsp_Extension Optionalrel_98_MsrPosition_Rsp_Extension
	    {
	        get;
	        internal set;
	    }

	    /// <summary>
	    /// Sequence of extension elements.
	    /// </summary>
	    public ReadOnlyCollection<IeMsrPosition_Rsp_Extension_Element> _tmp
	    {
	        get { return m__tmp ?? (m__tmp = new ReadOnlyCollection<IeMsrPosition_Rsp_Extension_Element>(new List<IeMsrPosition_Rsp_Extension_Element>())); }
	        internal set { m__tmp = value; }
	    }
	    private ReadOnlyCollection<IeMsrPosition_Rsp_Extension_Element> m__tmp;

	    /// <summary>
	    /// Decode the data-frame.
	    /// </summary>
	    /// <param name="frame">Data-frame to be decoded.</param>
	    /// <param name="cursor">Cursor from where the datafield appears.</param>
	    /// <param name="context">Holds the client context in which decoding is going on.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
var decoder_extCount = new IeAsn1NonNegWholeNumber();
decoder_extCount.Decode(frame, cursor, context);
extCount = decoder_extCount;
bOpt_rel_98_MsrPosition_Rsp_Extension = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
var optionalSequence_bOpt = new List<byte>();
for(int i =0; i < extCount.value && cursor.BitsLeft > 0; i++)
{
optionalSequence_bOpt.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
if(bOpt_rel_98_MsrPosition_Rsp_Extension == 1)
{
var decoder_rel_98_MsrPosition_Rsp_Extension = new IeRel_98_MsrPosition_Rsp_Extension();
decoder_rel_98_MsrPosition_Rsp_Extension.Decode(frame, cursor, context);
Optionalrel_98_MsrPosition_Rsp_Extension = decoder_rel_98_MsrPosition_Rsp_Extension;
}
var _tmp = new List<IeMsrPosition_Rsp_Extension_Element>();
foreach (byte bOpt in optionalSequence_bOpt)
{
var element_tmp = new IeMsrPosition_Rsp_Extension_Element();
element_tmp.Decode(frame, cursor, context, bOpt);
_tmp.Add(element_tmp);
}
this._tmp = new ReadOnlyCollection<IeMsrPosition_Rsp_Extension_Element>(_tmp);
		}
	}
}
