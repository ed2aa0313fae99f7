using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[ParentMessage(584, typeof(TvpMessage))]
	[Message((MessageIdentity)20815)]
	[DisplayName("EUL Power Parameters")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpEulPowerParameters : TvpMessage
	{
		private IeTimeStampAndCfnAndOptionalSubFrameNumber m_optionalTimeStampAndCfn;

		private IeTvpEulPowerParameters m_optionalParameters;

		private IeTvpEulPowerParametersVersion2 m_optionalEulPowerParameters;

		private IeTvpEulPowerParametersVersion3 m_optionalEulPowerParametersVer2;

		private IeForcedError m_optionalforcedError;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpEulPowerParameters));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpEulPowerParameters(identity, data);
		}

		protected TvpEulPowerParameters(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeTimeStampAndCfnAndOptionalSubFrameNumber OptionalTimeStampAndCfn
		{
			get
			{
				return this.m_optionalTimeStampAndCfn;
			}
			internal set
			{
				this.m_optionalTimeStampAndCfn = value;
			}
		}

		public IeTvpEulPowerParameters OptionalParameters
		{
			get
			{
				return this.m_optionalParameters;
			}
			internal set
			{
				this.m_optionalParameters = value;
			}
		}

		public IeTvpEulPowerParametersVersion2 OptionalEulPowerParameters
		{
			get
			{
				return this.m_optionalEulPowerParameters;
			}
			internal set
			{
				this.m_optionalEulPowerParameters = value;
			}
		}

		public IeTvpEulPowerParametersVersion3 OptionalEulPowerParametersVer2
		{
			get
			{
				return this.m_optionalEulPowerParametersVer2;
			}
			internal set
			{
				this.m_optionalEulPowerParametersVer2 = value;
			}
		}

		public IeForcedError OptionalforcedError
		{
			get
			{
				return this.m_optionalforcedError;
			}
			internal set
			{
				this.m_optionalforcedError = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool done = false;
			while (!done)
			{
				if (this.OptionalTimeStampAndCfn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					IeTimeStampAndCfnAndOptionalSubFrameNumber ieTimeStampAndCfnAndOptionalSubFrameNumber = new IeTimeStampAndCfnAndOptionalSubFrameNumber();
					ieTimeStampAndCfnAndOptionalSubFrameNumber.Decode(frame, cursor, context);
					this.OptionalTimeStampAndCfn = ieTimeStampAndCfnAndOptionalSubFrameNumber;
					continue;
				}
				if (this.OptionalParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeTvpEulPowerParameters ieTvpEulPowerParameters = new IeTvpEulPowerParameters();
					ieTvpEulPowerParameters.Decode(frame, cursor, context);
					this.OptionalParameters = ieTvpEulPowerParameters;
					continue;
				}
				if (this.OptionalEulPowerParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeTvpEulPowerParametersVersion2 ieTvpEulPowerParametersVersion2 = new IeTvpEulPowerParametersVersion2();
					ieTvpEulPowerParametersVersion2.Decode(frame, cursor, context);
					this.OptionalEulPowerParameters = ieTvpEulPowerParametersVersion2;
					continue;
				}
				if (this.OptionalEulPowerParametersVer2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					IeTvpEulPowerParametersVersion3 ieTvpEulPowerParametersVersion = new IeTvpEulPowerParametersVersion3();
					ieTvpEulPowerParametersVersion.Decode(frame, cursor, context);
					this.OptionalEulPowerParametersVer2 = ieTvpEulPowerParametersVersion;
					continue;
				}
				done = true;
			}
			if (cursor.BitsLeft > 7)
			{
				IeForcedError ieForcedError = new IeForcedError();
				ieForcedError.Decode(frame, cursor, context);
				this.OptionalforcedError = ieForcedError;
			}
		}
	}
}
