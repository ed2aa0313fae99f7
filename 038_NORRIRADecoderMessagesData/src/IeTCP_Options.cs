using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTCP_Options
	{
		private IeTCPOptEnd m_tcpOptEnd;
		private IeTCPOptNop m_tcpOptNop1;
		private IeTCPOptNop m_tcpOptNop2;
		private IeTCPOptNop m_tcpOptNop3;
		private IeTCPOptNop m_tcpOptNop4;
		private IeTCPOptNop m_tcpOptNop5;
		private IeTCPOptNop m_tcpOptNop6;
		private IeTCPOptLorrevex m_tcpOptLorrevex;
		private IeTCPOptWsf m_tcpOptWsf;
		private IeTCPOptSackP m_tcpOptSackP;
		private IeTCPOptSack m_tcpOptSack;
		private IeTCPOptEcho m_tcpOptEcho;
		private IeTCPOptEchoR m_tcpOptEchoR;
		private IeTCPOptTS m_tcpOptTS;
		private IeTCPOptPOCP m_tcpOptPOCP;
		private IeTCPOptPOSP m_tcpOptPOSP;
		private IeTCPOptACR m_tcpOptACR;
		private IeTCPOptACD m_tcpOptACD;
		private ReadOnlyCollection<byte> m_leftOvers;
		public IeTCPOptEnd OptionaltcpOptEnd
		{
			get
			{
				return m_tcpOptEnd;
			}
			internal set
			{
				m_tcpOptEnd = value;
			}
		}

		public IeTCPOptNop OptionaltcpOptNop1
		{
			get
			{
				return m_tcpOptNop1;
			}
			internal set
			{
				m_tcpOptNop1 = value;
			}
		}

		public IeTCPOptNop OptionaltcpOptNop2
		{
			get
			{
				return m_tcpOptNop2;
			}
			internal set
			{
				m_tcpOptNop2 = value;
			}
		}

		public IeTCPOptNop OptionaltcpOptNop3
		{
			get
			{
				return m_tcpOptNop3;
			}
			internal set
			{
				m_tcpOptNop3 = value;
			}
		}

		public IeTCPOptNop OptionaltcpOptNop4
		{
			get
			{
				return m_tcpOptNop4;
			}
			internal set
			{
				m_tcpOptNop4 = value;
			}
		}

		public IeTCPOptNop OptionaltcpOptNop5
		{
			get
			{
				return m_tcpOptNop5;
			}
			internal set
			{
				m_tcpOptNop5 = value;
			}
		}

		public IeTCPOptNop OptionaltcpOptNop6
		{
			get
			{
				return m_tcpOptNop6;
			}
			internal set
			{
				m_tcpOptNop6 = value;
			}
		}

		public IeTCPOptLorrevex OptionaltcpOptLorrevex
		{
			get
			{
				return m_tcpOptLorrevex;
			}
			internal set
			{
				m_tcpOptLorrevex = value;
			}
		}

		public IeTCPOptWsf OptionaltcpOptWsf
		{
			get
			{
				return m_tcpOptWsf;
			}
			internal set
			{
				m_tcpOptWsf = value;
			}
		}

		public IeTCPOptSackP OptionaltcpOptSackP
		{
			get
			{
				return m_tcpOptSackP;
			}
			internal set
			{
				m_tcpOptSackP = value;
			}
		}

		public IeTCPOptSack OptionaltcpOptSack
		{
			get
			{
				return m_tcpOptSack;
			}
			internal set
			{
				m_tcpOptSack = value;
			}
		}

		public IeTCPOptEcho OptionaltcpOptEcho
		{
			get
			{
				return m_tcpOptEcho;
			}
			internal set
			{
				m_tcpOptEcho = value;
			}
		}

		public IeTCPOptEchoR OptionaltcpOptEchoR
		{
			get
			{
				return m_tcpOptEchoR;
			}
			internal set
			{
				m_tcpOptEchoR = value;
			}
		}

		public IeTCPOptTS OptionaltcpOptTS
		{
			get
			{
				return m_tcpOptTS;
			}
			internal set
			{
				m_tcpOptTS = value;
			}
		}

		public IeTCPOptPOCP OptionaltcpOptPOCP
		{
			get
			{
				return m_tcpOptPOCP;
			}
			internal set
			{
				m_tcpOptPOCP = value;
			}
		}

		public IeTCPOptPOSP OptionaltcpOptPOSP
		{
			get
			{
				return m_tcpOptPOSP;
			}
			internal set
			{
				m_tcpOptPOSP = value;
			}
		}

		public IeTCPOptACR OptionaltcpOptACR
		{
			get
			{
				return m_tcpOptACR;
			}
			internal set
			{
				m_tcpOptACR = value;
			}
		}

		public IeTCPOptACD OptionaltcpOptACD
		{
			get
			{
				return m_tcpOptACD;
			}
			internal set
			{
				m_tcpOptACD = value;
			}
		}

		public ReadOnlyCollection<byte> OptionalLeftOvers
		{
			get
			{
				return m_leftOvers;
			}
			internal set
			{
				m_leftOvers = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, int Length)
		{
			cursor.PushBitLimit(Length * 8);
			try
			{
				bool flag = false;
				while (!flag)
				{
					if (OptionaltcpOptEnd == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
					{
						IeTCPOptEnd ieTCPOptEnd = new IeTCPOptEnd();
						ieTCPOptEnd.Decode(frame, cursor, context);
						OptionaltcpOptEnd = ieTCPOptEnd;
					}
					else if (OptionaltcpOptLorrevex == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
					{
						IeTCPOptLorrevex ieTCPOptLorrevex = new IeTCPOptLorrevex();
						ieTCPOptLorrevex.Decode(frame, cursor, context);
						OptionaltcpOptLorrevex = ieTCPOptLorrevex;
					}
					else if (OptionaltcpOptWsf == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
					{
						IeTCPOptWsf ieTCPOptWsf = new IeTCPOptWsf();
						ieTCPOptWsf.Decode(frame, cursor, context);
						OptionaltcpOptWsf = ieTCPOptWsf;
					}
					else if (OptionaltcpOptSackP == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
					{
						IeTCPOptSackP ieTCPOptSackP = new IeTCPOptSackP();
						ieTCPOptSackP.Decode(frame, cursor, context);
						OptionaltcpOptSackP = ieTCPOptSackP;
					}
					else if (OptionaltcpOptSack == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
					{
						IeTCPOptSack ieTCPOptSack = new IeTCPOptSack();
						ieTCPOptSack.Decode(frame, cursor, context);
						OptionaltcpOptSack = ieTCPOptSack;
					}
					else if (OptionaltcpOptEcho == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
					{
						IeTCPOptEcho ieTCPOptEcho = new IeTCPOptEcho();
						ieTCPOptEcho.Decode(frame, cursor, context);
						OptionaltcpOptEcho = ieTCPOptEcho;
					}
					else if (OptionaltcpOptEchoR == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
					{
						IeTCPOptEchoR ieTCPOptEchoR = new IeTCPOptEchoR();
						ieTCPOptEchoR.Decode(frame, cursor, context);
						OptionaltcpOptEchoR = ieTCPOptEchoR;
					}
					else if (OptionaltcpOptTS == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u))
					{
						IeTCPOptTS ieTCPOptTS = new IeTCPOptTS();
						ieTCPOptTS.Decode(frame, cursor, context);
						OptionaltcpOptTS = ieTCPOptTS;
					}
					else if (OptionaltcpOptPOCP == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9u))
					{
						IeTCPOptPOCP ieTCPOptPOCP = new IeTCPOptPOCP();
						ieTCPOptPOCP.Decode(frame, cursor, context);
						OptionaltcpOptPOCP = ieTCPOptPOCP;
					}
					else if (OptionaltcpOptPOSP == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
					{
						IeTCPOptPOSP ieTCPOptPOSP = new IeTCPOptPOSP();
						ieTCPOptPOSP.Decode(frame, cursor, context);
						OptionaltcpOptPOSP = ieTCPOptPOSP;
					}
					else if (OptionaltcpOptACR == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 14u))
					{
						IeTCPOptACR ieTCPOptACR = new IeTCPOptACR();
						ieTCPOptACR.Decode(frame, cursor, context);
						OptionaltcpOptACR = ieTCPOptACR;
					}
					else if (OptionaltcpOptACD == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 15u))
					{
						IeTCPOptACD ieTCPOptACD = new IeTCPOptACD();
						ieTCPOptACD.Decode(frame, cursor, context);
						OptionaltcpOptACD = ieTCPOptACD;
					}
					else if (OptionaltcpOptNop1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
					{
						IeTCPOptNop ieTCPOptNop = new IeTCPOptNop();
						ieTCPOptNop.Decode(frame, cursor, context);
						OptionaltcpOptNop1 = ieTCPOptNop;
					}
					else if (OptionaltcpOptNop2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
					{
						IeTCPOptNop ieTCPOptNop2 = new IeTCPOptNop();
						ieTCPOptNop2.Decode(frame, cursor, context);
						OptionaltcpOptNop2 = ieTCPOptNop2;
					}
					else if (OptionaltcpOptNop3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
					{
						IeTCPOptNop ieTCPOptNop3 = new IeTCPOptNop();
						ieTCPOptNop3.Decode(frame, cursor, context);
						OptionaltcpOptNop3 = ieTCPOptNop3;
					}
					else if (OptionaltcpOptNop4 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
					{
						IeTCPOptNop ieTCPOptNop4 = new IeTCPOptNop();
						ieTCPOptNop4.Decode(frame, cursor, context);
						OptionaltcpOptNop4 = ieTCPOptNop4;
					}
					else if (OptionaltcpOptNop5 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
					{
						IeTCPOptNop ieTCPOptNop5 = new IeTCPOptNop();
						ieTCPOptNop5.Decode(frame, cursor, context);
						OptionaltcpOptNop5 = ieTCPOptNop5;
					}
					else if (OptionaltcpOptNop6 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
					{
						IeTCPOptNop ieTCPOptNop6 = new IeTCPOptNop();
						ieTCPOptNop6.Decode(frame, cursor, context);
						OptionaltcpOptNop6 = ieTCPOptNop6;
					}
					else
					{
						flag = true;
					}
				}
				if (cursor.BitsLeft > 0)
				{
					List<byte> obj = new List<byte>(16);
					for (int num = 0; num < 16 && cursor.BitsLeft >= 8; num++)
					{
						obj.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					OptionalLeftOvers = new ReadOnlyCollection<byte>(obj);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		public IeTCP_Options()
		{
		}
	}
}
