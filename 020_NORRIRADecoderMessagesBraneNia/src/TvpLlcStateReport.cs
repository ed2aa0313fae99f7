using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;







namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// <para>Log Packet:</para>
	/// <para>0x9105 - LLC State Report</para>
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)37125), DisplayName("LLC State Report")]
	[ParentMessageAttribute(0xf0, typeof(TvpMessage))]
	public class TvpLlcStateReport : TvpMessage
	{
		#region Elements
		/// <summary>
		/// <para>Corresponding incoming group: Contents</para>
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			#region Fields
			private Byte m_IEILLCState;
			private IeLLCState m_OptionalllcState;
			private IeLLCCause m_OptionalllcCause;
			private IeLLCConfig m_OptionalllcConfig;
			#endregion
			#region Properties
			public Byte IEILLCState
			{
				get
				{
					return m_IEILLCState;
				}
				internal set
				{
					m_IEILLCState = value;
				}
			}

			public IeLLCState OptionalllcState
			{
				get
				{
					return m_OptionalllcState;
				}
				internal set
				{
					m_OptionalllcState = value;
				}
			}

			public IeLLCCause OptionalllcCause
			{
				get
				{
					return m_OptionalllcCause;
				}
				internal set
				{
					m_OptionalllcCause = value;
				}
			}

			public IeLLCConfig OptionalllcConfig
			{
				get
				{
					return m_OptionalllcConfig;
				}
				internal set
				{
					m_OptionalllcConfig = value;
				}
			}
			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IEILLCState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (IEILLCState < 1 || IEILLCState > 0x3)
				{
					context.AddRangeFaultWarning(Resources.InformationElementIsOutsideKnownRange, IEILLCState, Resources.InformationElement, cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				switch (IEILLCState)
				{
					case 0x1: // IEI
						IeLLCState _llcState = new IeLLCState();
						_llcState.Decode(frame, cursor, context);
						OptionalllcState = _llcState;
						break;
					case 0x2: // IEI
						IeLLCCause _llcCause = new IeLLCCause();
						_llcCause.Decode(frame, cursor, context);
						OptionalllcCause = _llcCause;
						break;
					case 0x3: // IEI
						IeLLCConfig _llcConfig = new IeLLCConfig();
						_llcConfig.Decode(frame, cursor, context);
						OptionalllcConfig = _llcConfig;
						break;
				}
			}
		}
		#endregion
		#region Fields
		private ReadOnlyCollection<ContentsElement> m_contents;
		#endregion
		#region Message identification and construction
		/// <summary>
		/// Implementation of <see cref="Message.IdentifyMessage"/>.
		/// </summary>
		/// <remarks>
		/// This method should normally not be called directly. Instead, use
		/// <see cref="DecodedMessage.InternalCreateMessage(HierarchyManager,Frame,Type)"/>.
		/// </remarks>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLlcStateReport));
		}
		/// <summary>
		/// Implementation of <see cref="Message.CreateMessage"/>.
		/// </summary>
		/// <remarks>
		/// This method should normally not be called directly.
		/// </remarks>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new TvpLlcStateReport(identity, data);
		}
		/// <summary>
		/// Initializes a new instance of a message, specifying its <see cref="Message.ParentIdentity"/>.
		/// </summary>
		/// <param name="identity">The value for the <see cref="Message.ParentIdentity"/>
		/// property - this identity is also passed to the base constructor.
		/// </param>
		/// <param name="data">Raw message bytes - see <see cref="Message.Data"/>.</param>
		protected TvpLlcStateReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion
		#region Properties
		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
				{
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		#endregion
		#region Decoding
		/// <summary>
		/// See <see cref="DecodedMessage.DecodeMessage(DataFrame,Cursor,DecoderContext)"/>.
		/// This method should essentially not be called directly, and only be overridden in the
		/// generated code.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			List<ContentsElement> _contents = new List<ContentsElement>(16);
			for (int i = 0; i < 16; i++)
			{
				// Check if there is more data to parse before trying to decode
				if (cursor.BitsLeft <= 15)
				{
					break;
				}
				ContentsElement _new = new ContentsElement();
				_new.Decode(frame, cursor, context);
				_contents.Add(_new);
			}
			Contents = new ReadOnlyCollection<ContentsElement>(_contents);
		}
		#endregion
	}
}
