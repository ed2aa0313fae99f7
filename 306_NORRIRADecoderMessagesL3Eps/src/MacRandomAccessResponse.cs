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

using MacRandomAccessResponse = NORRIRA.Decoder.Messages.L3Eps.MacRandomAccessResponse;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.L3EpsMessageIdMacRandomAccessResponse), ParentMessage(0, typeof(EpsLayer3Message)), MessagePath("Debug;Layer 3 Messages;EPS;MAC"), DisplayName("MAC Random Access Response")]
	public class MacRandomAccessResponse : EpsLayer3Message
	{

        public override bool Internal
        {


			get
			{
				return true;
			}
		}

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MacRandomAccessResponse));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new MacRandomAccessResponse(identity, data);
		}

		protected MacRandomAccessResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

        private IeMacRarHeader ba;

        public IeMacRarHeader Header
        {


			get
			{
                return ba;
			}


			internal set
			{
                ba = value;
			}
		}

        private System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarPdu> m_macRarPdus;

        public System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarPdu> MacRarPdus
        {


			get
			{
				if (m_macRarPdus == null)
				{
					m_macRarPdus = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarPdu>(new System.Collections.Generic.List<IeMacRarPdu>());
				}

				return m_macRarPdus;
			}


			internal set
			{
                m_macRarPdus = value;
			}
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeMacRarHeader h = new IeMacRarHeader();

			h.Decode(frame, cursor, context);

			Header = h;

			System.Collections.Generic.List<IeMacRarPdu> b = new System.Collections.Generic.List<IeMacRarPdu>(Header.MacRarSubHeaders.Count);

			for (int i = 0; i < Header.MacRarSubHeaders.Count; i++)
			{
				IeMacRarPdu a = new IeMacRarPdu();

				a.Decode(frame, cursor, context);

				b.Add(a);
			}

			MacRarPdus = new System.Collections.ObjectModel.ReadOnlyCollection<IeMacRarPdu>(b);
		}
	}
}
