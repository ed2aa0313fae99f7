using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Class representing message <code>Session Start Report</code>:
	/// <para />
	/// Parent message: <see cref="DataMessage"/>
	/// <para />
	/// Child messages: <see cref="Message"/>
	/// </summary>
	[NORRIRA.Decoder.Framework.MessageIdentification.Message(419)]
	[ParentMessage(163, typeof(DataMessage))]
	[DisplayName("Session Start Report")]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")	]
	public partial class SessionStartReport : DataMessage
	{
		private IeSessionInformation optionalsessionInformation;
		
		private IeSessionTimeout optionalsessionTimeout;
		
		private IeSessionType optionalsessionType;
		
		private IeServerName optionalserverName;
		
		private IeFilename optionalfilename;
		
		private IeWapProtocolVersion optionalwapProtocolVersion;
		
		protected SessionStartReport(MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(SessionStartReport));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new SessionStartReport(identity, data);
		}

		public IeSessionInformation OptionalsessionInformation
		{
			get
			{
				return optionalsessionInformation;
			}
			internal set
			{
				optionalsessionInformation = value;
			}
		}
		
		public IeSessionTimeout OptionalsessionTimeout
		{
			get
			{
				return optionalsessionTimeout;
			}
			internal set
			{
				optionalsessionTimeout = value;
			}
		}
		
		public IeSessionType OptionalsessionType
		{
			get
			{
				return optionalsessionType;
			}
			internal set
			{
				optionalsessionType = value;
			}
		}
		
		public IeServerName OptionalserverName
		{
			get
			{
				return optionalserverName;
			}
			internal set
			{
				optionalserverName = value;
			}
		}
		
		public IeFilename Optionalfilename
		{
			get
			{
				return optionalfilename;
			}
			internal set
			{
				optionalfilename = value;
			}
		}
		
		public IeWapProtocolVersion OptionalwapProtocolVersion
		{
			get
			{
				return optionalwapProtocolVersion;
			}
			internal set
			{
				optionalwapProtocolVersion = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool finished = false;
			while (!finished)
			{
				if ((OptionalsessionInformation == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 122)))
				{
					IeSessionInformation indsessionInformation = new IeSessionInformation();
					indsessionInformation.Decode(frame, cursor, context);
					OptionalsessionInformation = indsessionInformation;
				}
				else if ((OptionalsessionTimeout == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 123)))
				{
					IeSessionTimeout indsessionTimeout = new IeSessionTimeout();
					indsessionTimeout.Decode(frame, cursor, context);
					OptionalsessionTimeout = indsessionTimeout;
				}
				else if ((OptionalsessionType == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124)))
				{
					IeSessionType indsessionType = new IeSessionType();
					indsessionType.Decode(frame, cursor, context);
					OptionalsessionType = indsessionType;
				}
				else if ((OptionalserverName == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125)))
				{
					IeServerName indserverName = new IeServerName();
					indserverName.Decode(frame, cursor, context);
					OptionalserverName = indserverName;
				}
				else if ((Optionalfilename == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126)))
				{
					IeFilename indfilename = new IeFilename();
					indfilename.Decode(frame, cursor, context);
					Optionalfilename = indfilename;
				}
				else if ((OptionalwapProtocolVersion == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 127)))
				{
					IeWapProtocolVersion indwapProtocolVersion = new IeWapProtocolVersion();
					indwapProtocolVersion.Decode(frame, cursor, context);
					OptionalwapProtocolVersion = indwapProtocolVersion;
				}
				else
				{
					finished = true;
				}
			}
		}
	}
}
