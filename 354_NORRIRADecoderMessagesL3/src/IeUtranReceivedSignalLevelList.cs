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
public class IeUtranReceivedSignalLevelList
{
    private ReadOnlyCollection<LevelListElement> m_levelList;

    public Byte Length { get; internal set; }

    public ReadOnlyCollection<LevelListElement> LevelList
    {
        get
        {
            if (m_levelList == null)
            {
                m_levelList = new ReadOnlyCollection<LevelListElement>(
                                new List<LevelListElement>()
                                );
            }
            return m_levelList;
        }
        internal set
        {
            m_levelList = value;
        }
    }


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LevelListElement
	{
		public Byte Spare1 { get; internal set; }

		public Byte EcNo { get; internal set; }

		public Byte Spare2 { get; internal set; }

		public Byte RSCP { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            Spare1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            EcNo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

            Spare2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            RSCP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}
	}



	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		cursor.PushBitLimit(Length * 8);

		try
		{
			var LevelListList = new List<LevelListElement>(255);

	        for (var i = 0; i < 255 && cursor.BitsLeft > 7; i++)
	        {
				var instance = new LevelListElement();

				instance.Decode(frame, cursor, context);

				LevelListList.Add(instance);
	        }

			LevelList = new ReadOnlyCollection<LevelListElement>(LevelListList);
		}
		finally
		{
			cursor.PopBitLimit();
		}
  	}
}

}
