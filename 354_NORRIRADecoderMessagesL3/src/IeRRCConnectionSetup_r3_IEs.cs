using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.Win32;
using NORRIRA;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionSetup_r3_IEs
	{
		//SEQ
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeInitialUE_Identity initialUE_Identity { get; internal set; }
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public IeU_RNTI new_U_RNTI { get; internal set; }
		public IeC_RNTI Optionalnew_c_RNTI { get; internal set; }
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
		public IeUTRAN_DRX_CycleLengthCoefficient utran_DRX_CycleLengthCoeff { get; internal set; }
		public IeCapabilityUpdateRequirement OptionalcapabilityUpdateRequirement { get; internal set; }
		public IeSRB_InformationSetupList2 srb_InformationSetupList { get; internal set; }
		public IeUL_CommonTransChInfo Optionalul_CommonTransChInfo { get; internal set; }
		public IeUL_AddReconfTransChInfoList ul_AddReconfTransChInfoList { get; internal set; }
		public IeDL_CommonTransChInfo Optionaldl_CommonTransChInfo { get; internal set; }
		public IeDL_AddReconfTransChInfoList dl_AddReconfTransChInfoList { get; internal set; }
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
		public IeUL_ChannelRequirement Optionalul_ChannelRequirement { get; internal set; }
		public IeDL_CommonInformation Optionaldl_CommonInformation { get; internal set; }
		public IeDL_InformationPerRL_List Optionaldl_InformationPerRL_List { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap newBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			newBitmapOfOptionalFlags.Decode(frame, cursor, context, 10);
			this.BitmapOfOptionalFlags = newBitmapOfOptionalFlags;
			IeInitialUE_Identity newinitialUE_Identity = new IeInitialUE_Identity();
			newinitialUE_Identity.Decode(frame, cursor, context);
			this.initialUE_Identity = newinitialUE_Identity;
			IeRRC_TransactionIdentifier newrrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			newrrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = newrrc_TransactionIdentifier;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeActivationTime newOptionalactivationTime = new IeActivationTime();
				newOptionalactivationTime.Decode(frame, cursor, context);
				this.OptionalactivationTime = newOptionalactivationTime;
			}
			IeU_RNTI newnew_U_RNTI = new IeU_RNTI();
			newnew_U_RNTI.Decode(frame, cursor, context);
			this.new_U_RNTI = newnew_U_RNTI;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeC_RNTI newOptionalnew_c_RNTI = new IeC_RNTI();
				newOptionalnew_c_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_c_RNTI = newOptionalnew_c_RNTI;
			}
			this.rrc_StateIndicator = (RRC_StateIndicator)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			IeUTRAN_DRX_CycleLengthCoefficient newutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
			newutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
			this.utran_DRX_CycleLengthCoeff = newutran_DRX_CycleLengthCoeff;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeCapabilityUpdateRequirement newOptionalcapabilityUpdateRequirement = new IeCapabilityUpdateRequirement();
				newOptionalcapabilityUpdateRequirement.Decode(frame, cursor, context);
				this.OptionalcapabilityUpdateRequirement = newOptionalcapabilityUpdateRequirement;
			}
			IeSRB_InformationSetupList2 newsrb_InformationSetupList = new IeSRB_InformationSetupList2();
			newsrb_InformationSetupList.Decode(frame, cursor, context);
			this.srb_InformationSetupList = newsrb_InformationSetupList;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeUL_CommonTransChInfo newOptionalul_CommonTransChInfo = new IeUL_CommonTransChInfo();
				newOptionalul_CommonTransChInfo.Decode(frame, cursor, context);
				this.Optionalul_CommonTransChInfo = newOptionalul_CommonTransChInfo;
			}
			IeUL_AddReconfTransChInfoList newul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
			newul_AddReconfTransChInfoList.Decode(frame, cursor, context);
			this.ul_AddReconfTransChInfoList = newul_AddReconfTransChInfoList;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeDL_CommonTransChInfo newOptionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo();
				newOptionaldl_CommonTransChInfo.Decode(frame, cursor, context);
				this.Optionaldl_CommonTransChInfo = newOptionaldl_CommonTransChInfo;
			}
			IeDL_AddReconfTransChInfoList newdl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList();
			newdl_AddReconfTransChInfoList.Decode(frame, cursor, context);
			this.dl_AddReconfTransChInfoList = newdl_AddReconfTransChInfoList;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeFrequencyInfo newOptionalfrequencyInfo = new IeFrequencyInfo();
				newOptionalfrequencyInfo.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo = newOptionalfrequencyInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeMaxAllowedUL_TX_Power newOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				newOptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				this.OptionalmaxAllowedUL_TX_Power = newOptionalmaxAllowedUL_TX_Power;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeUL_ChannelRequirement newOptionalul_ChannelRequirement = new IeUL_ChannelRequirement();
				newOptionalul_ChannelRequirement.Decode(frame, cursor, context);
				this.Optionalul_ChannelRequirement = newOptionalul_ChannelRequirement;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeDL_CommonInformation newOptionaldl_CommonInformation = new IeDL_CommonInformation();
				newOptionaldl_CommonInformation.Decode(frame, cursor, context);
				this.Optionaldl_CommonInformation = newOptionaldl_CommonInformation;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeDL_InformationPerRL_List newOptionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List();
				newOptionaldl_InformationPerRL_List.Decode(frame, cursor, context);
				this.Optionaldl_InformationPerRL_List = newOptionaldl_InformationPerRL_List;
			}
		}
	}
}
