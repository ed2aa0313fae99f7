using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

using MacUlschPdu = NORRIRA.Decoder.Messages.L3Eps.MacUlschPdu;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.L3EpsMessageIdMacUlschPdu), ParentMessage(0, typeof(EpsLayer3Message)), MessagePath("Debug;Layer 3 Messages;EPS;MAC"), DisplayName("MAC UL SCH PDU")]
	public class MacUlschPdu : EpsLayer3Message
	{

        private System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchControlElement> m_macSchControlElements;

        private IeMacSchHeader az;

        public override bool Internal
        {


			get
			{
                return true;
			}
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MacUlschPdu));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new MacUlschPdu(identity, data);
		}

		protected MacUlschPdu(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public IeMacSchHeader Header
		{


			get
			{
                return az;
			}


			internal set
			{
                az = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchControlElement> MacSchControlElements
		{


			get
			{
				if (m_macSchControlElements == null)
				{
					m_macSchControlElements = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchControlElement>(new System.Collections.Generic.List<IeMacSchControlElement>());
				}

				return m_macSchControlElements;
			}


			internal set
			{
                m_macSchControlElements = value;
			}
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int i = default(int);

			base.DecodeMessage(frame, cursor, context);

			IeMacSchHeader a = new IeMacSchHeader();

			a.Decode(frame, cursor, context);

			Header = a;

			System.Collections.Generic.List<IeMacSchControlElement> b = new System.Collections.Generic.List<IeMacSchControlElement>((int)Header.ControlElementCount);

			for (i = 0; i < Header.ControlElementCount; i++)
			{
				IeMacSchControlElement c = new IeMacSchControlElement();

				c.Decode(frame, cursor, context, Header, i);

				b.Add(c);
			}

			MacSchControlElements = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacSchControlElement>(b);
		}
	}
}
