using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGatMessageAuthenticationCode
{
    private ReadOnlyCollection<Byte> m_code;

    public Byte Length { get; internal set; }

    public ReadOnlyCollection<Byte> Code
    {
        get
        {
            if (m_code == null)
            {
                m_code = new ReadOnlyCollection<Byte>(
                                new List<Byte>()
                                );
            }
            return m_code;
        }
        internal set
        {
            m_code = value;
        }
    }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		cursor.PushBitLimit(Length * 8);

		try
		{
			var CodeList = new List<Byte>(14);

	        for (var i = 0; i < 14 && cursor.BitsLeft > 7; i++)
	        {
	            CodeList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
	        }

			Code = new ReadOnlyCollection<Byte>(CodeList);
		}
		finally
		{
			cursor.PopBitLimit();
		}
  	}
}

}
