using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

using IeMacRarPdu = NORRIRA.Decoder.Messages.L3Eps.IeMacRarPdu;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeMacRarPdu
	{

        private ushort av;

        public ushort TimingAdvanceCommand
        {


			get
			{
				return av;
			}


			internal set
			{
                av = value;
			}
		}

        private uint aw;

        public uint UplinkGrant
        {


			get
			{
				return aw;
			}


			internal set
			{
                aw = value;
			}
		}

        private ushort ax;

        public ushort TempCrnti
        {


			get
			{
				return ax;
			}


			internal set
			{
                ax = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(1);

			TimingAdvanceCommand = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

			UplinkGrant = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20);

			TempCrnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}

		public IeMacRarPdu()
		{
		}
	}
}
