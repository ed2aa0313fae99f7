using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHS_ChannelisationCodeSetInfo_LCR
{
    public NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR startCode{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR stopCode{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__startCode = (NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)4);
        this.startCode = temp__startCode;
        var temp__stopCode = (NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)4);
        this.stopCode = temp__stopCode;
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUL_DPCH_PowerControlInfo_r7
{
    public byte _choice_2{ get; internal set; }
    public IeUL_DPCH_PowerControlInfo_r7.Tagfdd Optionalfdd{ get; internal set; }
    public IeUL_DPCH_PowerControlInfo_r7.Tagtdd Optionaltdd{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
        switch (this._choice_2)
        {
            case (byte)0:
            {
                var temp__Optionalfdd = new IeUL_DPCH_PowerControlInfo_r7.Tagfdd();
                temp__Optionalfdd.Decode(frame, cursor, context);
                this.Optionalfdd = temp__Optionalfdd;
                break;
            }
            case (byte)1:
            {
                var temp__Optionaltdd = new IeUL_DPCH_PowerControlInfo_r7.Tagtdd();
                temp__Optionaltdd.Decode(frame, cursor, context);
                this.Optionaltdd = temp__Optionaltdd;
                break;
            }
        }
    }
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagfdd
{
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeDPCCH_PowerOffset dpcch_PowerOffset{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IePC_Preamble pc_Preamble{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeSRB_delay sRB_delay{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IePowerControlAlgorithm powerControlAlgorithm{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeDeltaACK OptionaldeltaACK{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeDeltaNACK OptionaldeltaNACK{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeACK_NACK_repetitionFactor Optionalack_NACK_repetition_factor{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeHARQ_Preamble_Mode harq_Preamble_Mode{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__BitmapOfOptionalFlagsfdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
        temp__BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, (uint)3);
        this.BitmapOfOptionalFlagsfdd = temp__BitmapOfOptionalFlagsfdd;
        var temp__dpcch_PowerOffset = new NORRIRA.Decoder.Messages.L3.IeDPCCH_PowerOffset();
        temp__dpcch_PowerOffset.Decode(frame, cursor, context);
        this.dpcch_PowerOffset = temp__dpcch_PowerOffset;
        var temp__pc_Preamble = new NORRIRA.Decoder.Messages.L3.IePC_Preamble();
        temp__pc_Preamble.Decode(frame, cursor, context);
        this.pc_Preamble = temp__pc_Preamble;
        var temp__sRB_delay = new NORRIRA.Decoder.Messages.L3.IeSRB_delay();
        temp__sRB_delay.Decode(frame, cursor, context);
        this.sRB_delay = temp__sRB_delay;
        var temp__powerControlAlgorithm = new NORRIRA.Decoder.Messages.L3.IePowerControlAlgorithm();
        temp__powerControlAlgorithm.Decode(frame, cursor, context);
        this.powerControlAlgorithm = temp__powerControlAlgorithm;
        if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
        {
            var temp__OptionaldeltaACK = new NORRIRA.Decoder.Messages.L3.IeDeltaACK();
            temp__OptionaldeltaACK.Decode(frame, cursor, context);
            this.OptionaldeltaACK = temp__OptionaldeltaACK;
        }
        if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
        {
            var temp__OptionaldeltaNACK = new NORRIRA.Decoder.Messages.L3.IeDeltaNACK();
            temp__OptionaldeltaNACK.Decode(frame, cursor, context);
            this.OptionaldeltaNACK = temp__OptionaldeltaNACK;
        }
        if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
        {
            var temp__Optionalack_NACK_repetition_factor = new NORRIRA.Decoder.Messages.L3.IeACK_NACK_repetitionFactor();
            temp__Optionalack_NACK_repetition_factor.Decode(frame, cursor, context);
            this.Optionalack_NACK_repetition_factor = temp__Optionalack_NACK_repetition_factor;
        }
        var temp__harq_Preamble_Mode = new NORRIRA.Decoder.Messages.L3.IeHARQ_Preamble_Mode();
        temp__harq_Preamble_Mode.Decode(frame, cursor, context);
        this.harq_Preamble_Mode = temp__harq_Preamble_Mode;
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagtdd
{
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeUL_TargetSIR Optionalul_TargetSIR{ get; internal set; }
    public byte _choice_4{ get; internal set; }
    public IeUL_DPCH_PowerControlInfo_r7.Tagtdd.Tagbroadcast_UL_OL_PC_info Optionalbroadcast_UL_OL_PC_info{ get; internal set; }
    public IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled OptionalindividuallySignalled{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__BitmapOfOptionalFlagstdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
        temp__BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, (uint)0 + 1);
        this.BitmapOfOptionalFlagstdd = temp__BitmapOfOptionalFlagstdd;
        if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
        {
            var temp__Optionalul_TargetSIR = new NORRIRA.Decoder.Messages.L3.IeUL_TargetSIR();
            temp__Optionalul_TargetSIR.Decode(frame, cursor, context);
            this.Optionalul_TargetSIR = temp__Optionalul_TargetSIR;
        }
        this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
        switch (this._choice_4)
        {
            case (byte)0:
            {
                var temp__Optionalbroadcast_UL_OL_PC_info = new IeUL_DPCH_PowerControlInfo_r7.Tagtdd.Tagbroadcast_UL_OL_PC_info();
                temp__Optionalbroadcast_UL_OL_PC_info.Decode(frame, cursor, context);
                this.Optionalbroadcast_UL_OL_PC_info = temp__Optionalbroadcast_UL_OL_PC_info;
                break;
            }
            case (byte)1:
            {
                var temp__OptionalindividuallySignalled = new IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled();
                temp__OptionalindividuallySignalled.Decode(frame, cursor, context);
                this.OptionalindividuallySignalled = temp__OptionalindividuallySignalled;
                break;
            }
        }
    }
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagbroadcast_UL_OL_PC_info
{
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagindividuallySignalled
{
    public byte _choice_6{ get; internal set; }
    public IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled.Tagtdd384 Optionaltdd384{ get; internal set; }
    public IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled.Tagtdd768 Optionaltdd768{ get; internal set; }
    public IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled.Tagtdd128 Optionaltdd128{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)2);
        switch (this._choice_6)
        {
            case (byte)0:
            {
                var temp__Optionaltdd384 = new IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled.Tagtdd384();
                temp__Optionaltdd384.Decode(frame, cursor, context);
                this.Optionaltdd384 = temp__Optionaltdd384;
                break;
            }
            case (byte)1:
            {
                var temp__Optionaltdd768 = new IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled.Tagtdd768();
                temp__Optionaltdd768.Decode(frame, cursor, context);
                this.Optionaltdd768 = temp__Optionaltdd768;
                break;
            }
            case (byte)2:
            {
                var temp__Optionaltdd128 = new IeUL_DPCH_PowerControlInfo_r7.Tagtdd.TagindividuallySignalled.Tagtdd128();
                temp__Optionaltdd128.Decode(frame, cursor, context);
                this.Optionaltdd128 = temp__Optionaltdd128;
                break;
            }
        }
        var temp__primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
        temp__primaryCCPCH_TX_Power.Decode(frame, cursor, context);
        this.primaryCCPCH_TX_Power = temp__primaryCCPCH_TX_Power;
    }
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagtdd384
{
    public NORRIRA.Decoder.Messages.L3.IeIndividualTS_InterferenceList individualTS_InterferenceList{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeConstantValue dpch_ConstantValue{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__individualTS_InterferenceList = new NORRIRA.Decoder.Messages.L3.IeIndividualTS_InterferenceList();
        temp__individualTS_InterferenceList.Decode(frame, cursor, context);
        this.individualTS_InterferenceList = temp__individualTS_InterferenceList;
        var temp__dpch_ConstantValue = new NORRIRA.Decoder.Messages.L3.IeConstantValue();
        temp__dpch_ConstantValue.Decode(frame, cursor, context);
        this.dpch_ConstantValue = temp__dpch_ConstantValue;
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagtdd768
{
    public NORRIRA.Decoder.Messages.L3.IeIndividualTS_InterferenceList individualTS_InterferenceList{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeConstantValue dpch_ConstantValue{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__individualTS_InterferenceList = new NORRIRA.Decoder.Messages.L3.IeIndividualTS_InterferenceList();
        temp__individualTS_InterferenceList.Decode(frame, cursor, context);
        this.individualTS_InterferenceList = temp__individualTS_InterferenceList;
        var temp__dpch_ConstantValue = new NORRIRA.Decoder.Messages.L3.IeConstantValue();
        temp__dpch_ConstantValue.Decode(frame, cursor, context);
        this.dpch_ConstantValue = temp__dpch_ConstantValue;
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagtdd128
{
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128{ get; internal set; }
    public System.Nullable<BEACON_PL_Est> OptionalbeaconPLEst{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeTPC_StepSizeTDD tpc_StepSize{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__BitmapOfOptionalFlagstdd128 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
        temp__BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, (uint)1);
        this.BitmapOfOptionalFlagstdd128 = temp__BitmapOfOptionalFlagstdd128;
        if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
        {
            var temp__OptionalbeaconPLEst = ((int)0);
            this.OptionalbeaconPLEst = new System.Nullable<NORRIRA.Decoder.Messages.L3.BEACON_PL_Est>((NORRIRA.Decoder.Messages.L3.BEACON_PL_Est)temp__OptionalbeaconPLEst);
        }
        var temp__tpc_StepSize = new NORRIRA.Decoder.Messages.L3.IeTPC_StepSizeTDD();
        temp__tpc_StepSize.Decode(frame, cursor, context);
        this.tpc_StepSize = temp__tpc_StepSize;
    }
}
    }
}
}

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGSM_BA_Range_List
{
    private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range> m__sequence_1 = null;
    public byte _sequence_1_size{ get; internal set; }
    public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range> _sequence_1
    {
        get
        {
            if (m__sequence_1 == null)
            {
                var initialValue = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range>(new List<NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range>());
                m__sequence_1 = initialValue;
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this._sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)5) + (uint)1);
        var temp__sequence_1 = new List<NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range>((int)(_sequence_1_size > 32 ? 32 : _sequence_1_size));
        for (int index = 0; index < (32) && index < (this._sequence_1_size); index++)
        {
            var temp__element__sequence_1 = new NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range();
            temp__element__sequence_1.Decode(frame, cursor, context);
            temp__sequence_1.Add(temp__element__sequence_1);
        }
        this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range>(temp__sequence_1);
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHSDSCH_Info_r7
{
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r7 OptionalharqInfo{ get; internal set; }
    public IeHSDSCH_Info_r7.Tagdl_MAC_HeaderType Optionaldl_MAC_HeaderType{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
        temp__BitmapOfOptionalFlags.Decode(frame, cursor, context, (uint)2);
        this.BitmapOfOptionalFlags = temp__BitmapOfOptionalFlags;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var temp__OptionalharqInfo = new NORRIRA.Decoder.Messages.L3.IeHARQ_Info_r7();
            temp__OptionalharqInfo.Decode(frame, cursor, context);
            this.OptionalharqInfo = temp__OptionalharqInfo;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var temp__Optionaldl_MAC_HeaderType = new IeHSDSCH_Info_r7.Tagdl_MAC_HeaderType();
            temp__Optionaldl_MAC_HeaderType.Decode(frame, cursor, context);
            this.Optionaldl_MAC_HeaderType = temp__Optionaldl_MAC_HeaderType;
        }
    }
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagdl_MAC_HeaderType
{
    public byte _choice_2{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_dFlow Optionalmac_hs{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ Optionalmac_renbebex{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
        switch (this._choice_2)
        {
            case (byte)0:
            {
                var temp__Optionalmac_hs = new NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_dFlow();
                temp__Optionalmac_hs.Decode(frame, cursor, context);
                this.Optionalmac_hs = temp__Optionalmac_hs;
                break;
            }
            case (byte)1:
            {
                var temp__Optionalmac_renbebex = new NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ();
                temp__Optionalmac_renbebex.Decode(frame, cursor, context);
                this.Optionalmac_renbebex = temp__Optionalmac_renbebex;
                break;
            }
        }
    }
}
}

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeLoggedMeasInterfreqList_FDD
{
    private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD> m__sequence_1 = null;
    public byte _sequence_1_size{ get; internal set; }
    public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD> _sequence_1
    {
        get
        {
            if (m__sequence_1 == null)
            {
                var initialValue = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD>(new List<NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD>());
                m__sequence_1 = initialValue;
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this._sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)3) + (uint)1);
        var temp__sequence_1 = new List<NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD>((int)(_sequence_1_size > 8 ? 8 : _sequence_1_size));
        for (int index = 0; index < (8) && index < (this._sequence_1_size); index++)
        {
            var temp__element__sequence_1 = new NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD();
            temp__element__sequence_1.Decode(frame, cursor, context);
            temp__sequence_1.Add(temp__element__sequence_1);
        }
        this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqInfo_FDD>(temp__sequence_1);
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDL_AddReconfTransChInformation
{
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.DL_TrCH_Type dl_TransportChannelType{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentity dl_transportChannelIdentity{ get; internal set; }
    public byte _choice_2{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeTransportFormatSet Optionalexplicit_config{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity OptionalsameAsULTrCH{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeQualityTarget Optionaldch_QualityTarget{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeTM_SignallingInfo Optionaldummy{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
        temp__BitmapOfOptionalFlags.Decode(frame, cursor, context, (uint)2);
        this.BitmapOfOptionalFlags = temp__BitmapOfOptionalFlags;
        var temp__dl_TransportChannelType = (NORRIRA.Decoder.Messages.L3.DL_TrCH_Type)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
        this.dl_TransportChannelType = temp__dl_TransportChannelType;
        var temp__dl_transportChannelIdentity = new NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentity();
        temp__dl_transportChannelIdentity.Decode(frame, cursor, context);
        this.dl_transportChannelIdentity = temp__dl_transportChannelIdentity;
        this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
        switch (this._choice_2)
        {
            case (byte)0:
            {
                var temp__Optionalexplicit_config = new NORRIRA.Decoder.Messages.L3.IeTransportFormatSet();
                temp__Optionalexplicit_config.Decode(frame, cursor, context);
                this.Optionalexplicit_config = temp__Optionalexplicit_config;
                break;
            }
            case (byte)1:
            {
                var temp__OptionalsameAsULTrCH = new NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity();
                temp__OptionalsameAsULTrCH.Decode(frame, cursor, context);
                this.OptionalsameAsULTrCH = temp__OptionalsameAsULTrCH;
                break;
            }
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var temp__Optionaldch_QualityTarget = new NORRIRA.Decoder.Messages.L3.IeQualityTarget();
            temp__Optionaldch_QualityTarget.Decode(frame, cursor, context);
            this.Optionaldch_QualityTarget = temp__Optionaldch_QualityTarget;
        }
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var temp__Optionaldummy = new NORRIRA.Decoder.Messages.L3.IeTM_SignallingInfo();
            temp__Optionaldummy.Decode(frame, cursor, context);
            this.Optionaldummy = temp__Optionaldummy;
        }
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMBMS_CommonCCTrChIdentity
{
    public byte MBMS_CommonCCTrChIdentity{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__MBMS_CommonCCTrChIdentity = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)5) + (uint)1);
        this.MBMS_CommonCCTrChIdentity = temp__MBMS_CommonCCTrChIdentity;
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeT_ADVinfo
{
    public ushort t_ADV{ get; internal set; }
    public ushort sfn{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__t_ADV = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)11);
        this.t_ADV = temp__t_ADV;
        var temp__sfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)12);
        this.sfn = temp__sfn;
    }
}

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUL_AddReconfTransChInformation
{
    public NORRIRA.Decoder.Messages.L3.UL_TrCH_Type ul_TransportChannelType{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentity transportChannelIdentity{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeTransportFormatSet transportFormatSet{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__ul_TransportChannelType = (NORRIRA.Decoder.Messages.L3.UL_TrCH_Type)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
        this.ul_TransportChannelType = temp__ul_TransportChannelType;
        var temp__transportChannelIdentity = new NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentity();
        temp__transportChannelIdentity.Decode(frame, cursor, context);
        this.transportChannelIdentity = temp__transportChannelIdentity;
        var temp__transportFormatSet = new NORRIRA.Decoder.Messages.L3.IeTransportFormatSet();
        temp__transportFormatSet.Decode(frame, cursor, context);
        this.transportFormatSet = temp__transportFormatSet;
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUL_SecondaryCellInfoFDD
{
    public byte _choice_2{ get; internal set; }
    public IeUL_SecondaryCellInfoFDD.Tagcontinue_ Optionalcontinue_{ get; internal set; }
    public IeUL_SecondaryCellInfoFDD.TagnewConfiguration OptionalnewConfiguration{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1);
        switch (this._choice_2)
        {
            case (byte)0:
            {
                var temp__Optionalcontinue_ = new IeUL_SecondaryCellInfoFDD.Tagcontinue_();
                temp__Optionalcontinue_.Decode(frame, cursor, context);
                this.Optionalcontinue_ = temp__Optionalcontinue_;
                break;
            }
            case (byte)1:
            {
                var temp__OptionalnewConfiguration = new IeUL_SecondaryCellInfoFDD.TagnewConfiguration();
                temp__OptionalnewConfiguration.Decode(frame, cursor, context);
                this.OptionalnewConfiguration = temp__OptionalnewConfiguration;
                break;
            }
        }
    }
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagcontinue_
{
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    }
}
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagnewConfiguration
{
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeSecondaryServingEDCHCell_Info OptionalsecondaryServingEDCHCell_Info{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeSecondaryEDCH_Info_Common OptionalsecondaryEDCH_Info_Common{ get; internal set; }
    public NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL_List Optionaldl_InformationPerSecondaryRL_List{ get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp__BitmapOfOptionalFlagsnewConfiguration = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
        temp__BitmapOfOptionalFlagsnewConfiguration.Decode(frame, cursor, context, (uint)3);
        this.BitmapOfOptionalFlagsnewConfiguration = temp__BitmapOfOptionalFlagsnewConfiguration;
        if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0))
        {
            var temp__OptionalsecondaryServingEDCHCell_Info = new NORRIRA.Decoder.Messages.L3.IeSecondaryServingEDCHCell_Info();
            temp__OptionalsecondaryServingEDCHCell_Info.Decode(frame, cursor, context);
            this.OptionalsecondaryServingEDCHCell_Info = temp__OptionalsecondaryServingEDCHCell_Info;
        }
        if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1))
        {
            var temp__OptionalsecondaryEDCH_Info_Common = new NORRIRA.Decoder.Messages.L3.IeSecondaryEDCH_Info_Common();
            temp__OptionalsecondaryEDCH_Info_Common.Decode(frame, cursor, context);
            this.OptionalsecondaryEDCH_Info_Common = temp__OptionalsecondaryEDCH_Info_Common;
        }
        if (this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(2))
        {
            var temp__Optionaldl_InformationPerSecondaryRL_List = new NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL_List();
            temp__Optionaldl_InformationPerSecondaryRL_List.Decode(frame, cursor, context);
            this.Optionaldl_InformationPerSecondaryRL_List = temp__Optionaldl_InformationPerSecondaryRL_List;
        }
    }
}
    }
}
