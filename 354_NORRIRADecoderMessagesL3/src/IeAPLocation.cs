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
public class IeAPLocation
{
    private ReadOnlyCollection<Byte> m_data;

    public Byte Length { get; internal set; }

    public ReadOnlyCollection<Byte> Data
    {
        get
        {
            if (m_data == null)
            {
                m_data = new ReadOnlyCollection<Byte>(
                                new List<Byte>()
                                );
            }
            return m_data;
        }
        internal set
        {
            m_data = value;
        }
    }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		cursor.PushBitLimit(Length * 8);

		try
		{
			var DataList = new List<Byte>(255);

	        for (var i = 0; i < 255 && cursor.BitsLeft > 7; i++)
	        {
	            DataList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
	        }

			Data = new ReadOnlyCollection<Byte>(DataList);
		}
		finally
		{
			cursor.PopBitLimit();
		}
  	}
}

}
