#region Using Directives

#if( REFERENCETEST )
using "mscorlib.dll", Version = 4.0.0.0
using "NORRIRA.Decoder.Framework.dll", Version = 4.3.0.0
using "NORRIRA.DataModel.dll", Version = 4.3.0.0
using "NORRIRA.Business.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.SharedUtility.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.L3Eps.dll", Version = 4.3.0.0
using "NORRIRA.HiSilicon.Shared.dll", Version = 4.3.0.0
using "NORRIRA.IdentityRepository.dll", Version = 4.3.0.0
using "System.dll", Version = 2.0.0.0
using "NORRIRA.Core.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.Internal.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.Sip.dll", Version = 4.3.0.0
using "NORRIRA.Decoder.Messages.L3.dll", Version = 4.3.0.0
#endif

using System;
using System.ComponentModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
	{
	[Serializable]
	[ParentMessageAttribute(66838, typeof(HiSiliconReportedDataMessage))]
	[MessageAttribute(MessageIdentity.HiSiliconRrcW2LRedirectedFail)]
	[DisplayName("RRC UTRA To LTE Redirected Fail")]
	[MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconRrcW2LRedirectedFail: HiSiliconReportedDataMessage
        {
        #region Constructor

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
			{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcW2LRedirectedFail));
			}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			{
			return new HiSiliconRrcW2LRedirectedFail(identity, data);
			}

		protected HiSiliconRrcW2LRedirectedFail(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
			{
			}

		#endregion

		#region Inherited methods

		protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			base.DecodeMessage(frame, cursor, context);
			}

		#endregion
		}
	}
