#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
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
	/// Source: SimpleMessage TvpMacHarqInformation
	/// </summary>
    [ParentMessage(585, typeof(TvpMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity) 20816)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Mac HARQ Information")]
	[Serializable]
    public class TvpMacHarqInformation : TvpMessage
	{
        /// <summary>
        /// Sub-message: IeTimeStampAndCfn
        /// </summary>
        private IeTimeStampAndCfn m_InfoTimeCfn;

        /// <summary>
        /// Sub-message: IeTvpHARQInformation
        /// </summary>
        private IeTvpHARQInformation m_Info;

        /// <summary>
        /// Sub-message: IeForcedError
        /// </summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_forcedError;
        
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMacHarqInformation));
		}
		
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpMacHarqInformation(identity, data);
		}
		
		protected TvpMacHarqInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

        /// <summary>
        /// Optional
        /// </summary>
        public IeTimeStampAndCfn OptionalInfoTimeCfn
        {
            get { return m_InfoTimeCfn; }
            internal set { m_InfoTimeCfn = value; }
        }

        /// <summary>
        /// Optional
        /// </summary>
        public IeTvpHARQInformation OptionalInfo
        {
            get { return m_Info; }
            internal set { m_Info = value; }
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
                // IeTimeStampAndCfn with IEI = 0
                if (OptionalInfoTimeCfn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeTimeStampAndCfn optional0 = new IeTimeStampAndCfn();
                    optional0.Decode(frame, cursor, context);

                    OptionalInfoTimeCfn = optional0;

                    continue;
                }

                // IeTvpHARQInformation with IEI = 1
                if (OptionalInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeTvpHARQInformation optional1 = new IeTvpHARQInformation();
                    optional1.Decode(frame, cursor, context);

                    OptionalInfo = optional1;

                    continue;
                }

				// IeTvpForcedError
				if (cursor.BitsLeft > 7)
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
