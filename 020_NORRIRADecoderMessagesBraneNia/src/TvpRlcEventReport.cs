#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Internal;
	using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
	using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Configuration;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

	/// <summary>
	/// Source: SimpleMessage TvpRlcEventReport
	/// </summary>
    [ParentMessage(597, typeof(TvpMessage))]
    [DisplayName("RLC Event Report")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity) 20807)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
    public class TvpRlcEventReport : TvpMessage
	{
        /// <summary>
        /// Sub-message: IeTvpRlcResetReestablish
        /// </summary>
        private IeTvpRlcResetReestablish m_rlcResetReestablish;

        /// <summary>
        /// Sub-message: IeTvpRlcError
        /// </summary>
        private IeTvpRlcError m_rlcRlcError;

        /// <summary>
        /// Sub-message: IeForcedError
        /// </summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_forcedError;
        
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRlcEventReport));
		}
		
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpRlcEventReport(identity, data);
		}
		
		protected TvpRlcEventReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

        /// <summary>
        /// Optional
        /// </summary>
        public IeTvpRlcResetReestablish OptionalrlcResetReestablish
        {
            get { return m_rlcResetReestablish; }
            internal set { m_rlcResetReestablish = value; }
        }

        /// <summary>
        /// Optional
        /// </summary>
        public IeTvpRlcError OptionalrlcRlcError
        {
            get { return m_rlcRlcError; }
            internal set { m_rlcRlcError = value; }
        }

        /// <summary>
        /// Optional
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
        {
            get { return m_forcedError; }
            internal set { m_forcedError = value; }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
			// Base decode...
            base.DecodeMessage(frame, cursor, context);

            // prepare optionals...
            bool isDone = false;

            // Decode optional information elements...
            while (!isDone)
            {
                // IeTvpRlcResetReestablish with IEI = 0
                if (OptionalrlcResetReestablish == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeTvpRlcResetReestablish optional0 = new IeTvpRlcResetReestablish();
                    optional0.Decode(frame, cursor, context);

                    OptionalrlcResetReestablish = optional0;

                    continue;
                }

                // IeTvpRlcError with IEI = 1
                if (OptionalrlcRlcError == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeTvpRlcError optional1 = new IeTvpRlcError();
                    optional1.Decode(frame, cursor, context);

                    OptionalrlcRlcError = optional1;

                    continue;
                }

				// IeTvpForcedError
				if (cursor.BitsLeft > 21)
				{
					IeForcedError optionalForced = new IeForcedError();
					optionalForced.Decode(frame, cursor, context);

					OptionalforcedError = optionalForced;

					break;
				}

				// We're done!
				isDone = true;
            }
        }
    }
}
