using System.Collections.Generic;
using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

using IeMacSchHeader = NORRIRA.Decoder.Messages.L3Eps.IeMacSchHeader;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeMacSchHeader
	{

        private System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchSubHeader> m_macSchSubHeaders;

        private uint at;

        public uint ControlElementCount
        {


			get
			{
                return at;
			}


			internal set
			{
                at = value;
			}
		}

        private uint au;

        public uint SduCount
        {


			get
			{
                return au;
			}


			internal set
			{
                au = value;
			}
		}

        public System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchSubHeader> MacSchSubHeaders
        {


			get
			{
                if (m_macSchSubHeaders == null)
				{
					m_macSchSubHeaders = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchSubHeader>(new System.Collections.Generic.List<IeMacSchSubHeader>());
				}

				return m_macSchSubHeaders;
			}


			internal set
			{
                m_macSchSubHeaders = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            ControlElementCount = 0u;

			SduCount = 0u;

			System.Collections.Generic.List<IeMacSchSubHeader> a = new System.Collections.Generic.List<IeMacSchSubHeader>();

			IeMacSchSubHeader b;

			do
			{
				b = new IeMacSchSubHeader();

				b.Decode(frame, cursor, context);

				a.Add(b);

				if (IsControlElement(b, context))
				{
					ControlElementCount += 1u;
				}
				else if (IsSdu(b, context))
				{
					SduCount += 1u;
				}
			}
			while (b.ExtensionField == 1);

			m_macSchSubHeaders = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchSubHeader>(a);
		}

		private bool IsControlElement(IeMacSchSubHeader subHeader, DecoderContext context)
		{
			if (context.Direction == MessageDirection.Downlink)
			{
				return subHeader.LCID >= 28 && subHeader.LCID <= 30;
			}

			return subHeader.LCID >= 26 && subHeader.LCID <= 30;
		}

		private bool IsSdu(IeMacSchSubHeader subHeader, DecoderContext context)
		{
			return subHeader.LCID <= 10;
		}

		public IeMacSchHeader()
		{
		}
	}
}
