using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTFCI_Range
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // maxTFCIField2
        maxTFCIField2Value = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);

        // <tfcs-InfoForDSCH>
		IeTFCS_InfoForDSCH TfcsInfoForDschTemp = new IeTFCS_InfoForDSCH();
		TfcsInfoForDschTemp.Decode(frame, cursor, context);
		tfcs_InfoForDSCH = TfcsInfoForDschTemp;
	}

    public ushort maxTFCIField2Value { get; internal set; }
    public IeTFCS_InfoForDSCH tfcs_InfoForDSCH { get; internal set; }
}
}
