using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDD4_va60ext {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalsupportofULOLTD { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            IeAsn1OptionalBitmap bitmap_optionalflags = new IeAsn1OptionalBitmap();
            bitmap_optionalflags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmap_optionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                IeDummyIE optionalsupportofULOLTD = new IeDummyIE();
                optionalsupportofULOLTD.Decode(frame, cursor, context);
                OptionalsupportofULOLTD = optionalsupportofULOLTD;
            }
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATReportingCriteria {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeInterRATEventList OptionalinterRATEventList { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            IeAsn1OptionalBitmap bitmap_optionalflags = new IeAsn1OptionalBitmap();
            bitmap_optionalflags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmap_optionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                IeInterRATEventList optionalinterRATEventList = new IeInterRATEventList();
                optionalinterRATEventList.Decode(frame, cursor, context);
                OptionalinterRATEventList = optionalinterRATEventList;
            }
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_PhysChCapabilityTDD {
        public IeMaxTS_PerFrame maxTS_PerFrame { get; internal set; }
        public MaxPhysChPerTimeslot maxPhysChPerTimeslot { get; internal set; }
        public MinimumSF_UL minimumSF { get; internal set; }
        public Byte supportOfPUSCH { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            IeMaxTS_PerFrame maxTS_PerFrame = new IeMaxTS_PerFrame();
            maxTS_PerFrame.Decode(frame, cursor, context);
            this.maxTS_PerFrame = maxTS_PerFrame;
            maxPhysChPerTimeslot = (MaxPhysChPerTimeslot)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            minimumSF = (MinimumSF_UL)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            supportOfPUSCH = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_OTDOA_ReferenceCellInfo_r4 {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public UInt16? Optionalsfn { get; internal set; }
        public Byte _choice_2 { get; internal set; }
        public IePrimaryCPICH_Info OptionalfddprimaryCPICH_Info { get; internal set; }
        public IeCellAndChannelIdentity OptionaltddcellAndChannelIdentity { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public Byte _choice_4 { get; internal set; }
        public TagueBased OptionalueBased { get; internal set; }
        public TagueAssisted OptionalueAssisted { get; internal set; }
        public IeUE_Positioning_IPDL_Parameters_r4 Optionalue_positioning_IPDL_Paremeters { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            IeAsn1OptionalBitmap bitmap_optionalflags = new IeAsn1OptionalBitmap();
            bitmap_optionalflags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmap_optionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                Optionalsfn = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2){
                case 0:
                    IePrimaryCPICH_Info optionalfddprimaryCPICH_Info = new IePrimaryCPICH_Info();
                    optionalfddprimaryCPICH_Info.Decode(frame, cursor, context);
                    OptionalfddprimaryCPICH_Info = optionalfddprimaryCPICH_Info;
                    break;
                case 1:
                    IeCellAndChannelIdentity optionaltddcellAndChannelIdentity = new IeCellAndChannelIdentity();
                    optionaltddcellAndChannelIdentity.Decode(frame, cursor, context);
                    OptionaltddcellAndChannelIdentity = optionaltddcellAndChannelIdentity;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                    {
                IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = optionalfrequencyInfo;
            }
            _choice_4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4){
                case 0:
                    TagueBased optionalueBased = new TagueBased();
                    optionalueBased.Decode(frame, cursor, context);
                    OptionalueBased = optionalueBased;
                    break;
                case 1:
                    TagueAssisted optionalueAssisted = new TagueAssisted();
                    optionalueAssisted.Decode(frame, cursor, context);
                    OptionalueAssisted = optionalueAssisted;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                    {
                IeUE_Positioning_IPDL_Parameters_r4 optionalue_positioning_IPDL_Paremeters = new IeUE_Positioning_IPDL_Parameters_r4();
                optionalue_positioning_IPDL_Paremeters.Decode(frame, cursor, context);
                Optionalue_positioning_IPDL_Paremeters = optionalue_positioning_IPDL_Paremeters;
            }
        }

        [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagueBased {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsueBased { get; internal set; }
            public IeReferenceCellPosition OptionalcellPosition { get; internal set; }
            public UInt16? OptionalroundTripTime { get; internal set; }
            public void Decode(
                        DataFrame frame, 
                        Cursor cursor, 
                        DecoderContext context
                        )
                    {
                IeAsn1OptionalBitmap bitmap_optionalflagsueBased = new IeAsn1OptionalBitmap();
                bitmap_optionalflagsueBased.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsueBased = bitmap_optionalflagsueBased;
                if (BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(0))
                        {
                    IeReferenceCellPosition optionalcellPosition = new IeReferenceCellPosition();
                    optionalcellPosition.Decode(frame, cursor, context);
                    OptionalcellPosition = optionalcellPosition;
                }
                if (BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(1))
                        {
                    OptionalroundTripTime = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                }
            }
        }

        [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagueAssisted {
            public void Decode(
                        DataFrame frame, 
                        Cursor cursor, 
                        DecoderContext context
                        )
                    {
            }
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDPCH_CompressedModeInfo_r10 {
        public IeTGP_SequenceList_r10 tgp_SequenceList { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            IeTGP_SequenceList_r10 tgp_SequenceList = new IeTGP_SequenceList_r10();
            tgp_SequenceList.Decode(frame, cursor, context);
            this.tgp_SequenceList = tgp_SequenceList;
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerSecondaryRL_List {
        public byte _sequence_1_size { get;  internal set; }
        private ReadOnlyCollection<IeDL_InformationPerSecondaryRL> m__sequence_1; public ReadOnlyCollection<IeDL_InformationPerSecondaryRL> _sequence_1 { get{if (m__sequence_1 == null){m__sequence_1 = new ReadOnlyCollection<IeDL_InformationPerSecondaryRL>(new List<IeDL_InformationPerSecondaryRL>());}return m__sequence_1;} internal set{m__sequence_1 = value ;}}
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            List<IeDL_InformationPerSecondaryRL> list = null;
            {
                int capacity = (int)_sequence_1_size;
                if (capacity > 4) capacity = 4;
                list = new List<IeDL_InformationPerSecondaryRL>(capacity);
            }
            for (int k = 0; k < 4 && k < _sequence_1_size; k++)
                    {
                IeDL_InformationPerSecondaryRL _1_element = new IeDL_InformationPerSecondaryRL();
                _1_element.Decode(frame, cursor, context);
                list.Add(_1_element);
            }
            _sequence_1 = new ReadOnlyCollection<IeDL_InformationPerSecondaryRL>(list);
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportBlockSizeIndex {
        public Byte TransportBlockSizeIndex { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            TransportBlockSizeIndex = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqCellInfoListInfoOnSecULFreq {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRemovedIntraFreqCellListOnSecULFreq OptionalremovedIntraFreqCellList { get; internal set; }
        public IeNewIntraFreqCellListOnSecULFreq OptionalnewIntraFreqCellList { get; internal set; }
        public IeCellsForIntraFreqMeasListOnSecULFreq OptionalcellsForIntraFreqMeasList { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            IeAsn1OptionalBitmap bitmap_optionalflags = new IeAsn1OptionalBitmap();
            bitmap_optionalflags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmap_optionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                IeRemovedIntraFreqCellListOnSecULFreq optionalremovedIntraFreqCellList = new IeRemovedIntraFreqCellListOnSecULFreq();
                optionalremovedIntraFreqCellList.Decode(frame, cursor, context);
                OptionalremovedIntraFreqCellList = optionalremovedIntraFreqCellList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                    {
                IeNewIntraFreqCellListOnSecULFreq optionalnewIntraFreqCellList = new IeNewIntraFreqCellListOnSecULFreq();
                optionalnewIntraFreqCellList.Decode(frame, cursor, context);
                OptionalnewIntraFreqCellList = optionalnewIntraFreqCellList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                    {
                IeCellsForIntraFreqMeasListOnSecULFreq optionalcellsForIntraFreqMeasList = new IeCellsForIntraFreqMeasListOnSecULFreq();
                optionalcellsForIntraFreqMeasList.Decode(frame, cursor, context);
                OptionalcellsForIntraFreqMeasList = optionalcellsForIntraFreqMeasList;
            }
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_OTDOA_ReferenceCellInfo_r7 {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public UInt16? Optionalsfn { get; internal set; }
        public Byte _choice_2 { get; internal set; }
        public IePrimaryCPICH_Info OptionalfddprimaryCPICH_Info { get; internal set; }
        public IeCellAndChannelIdentity OptionaltddcellAndChannelIdentity { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public Byte _choice_4 { get; internal set; }
        public TagueBased OptionalueBased { get; internal set; }
        public TagueAssisted OptionalueAssisted { get; internal set; }
        public IeUE_Positioning_IPDL_Parameters_r4 Optionalue_positioning_IPDL_Paremeters { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            IeAsn1OptionalBitmap bitmap_optionalflags = new IeAsn1OptionalBitmap();
            bitmap_optionalflags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = bitmap_optionalflags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                Optionalsfn = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2){
                case 0:
                    IePrimaryCPICH_Info optionalfddprimaryCPICH_Info = new IePrimaryCPICH_Info();
                    optionalfddprimaryCPICH_Info.Decode(frame, cursor, context);
                    OptionalfddprimaryCPICH_Info = optionalfddprimaryCPICH_Info;
                    break;
                case 1:
                    IeCellAndChannelIdentity optionaltddcellAndChannelIdentity = new IeCellAndChannelIdentity();
                    optionaltddcellAndChannelIdentity.Decode(frame, cursor, context);
                    OptionaltddcellAndChannelIdentity = optionaltddcellAndChannelIdentity;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                    {
                IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = optionalfrequencyInfo;
            }
            _choice_4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4){
                case 0:
                    TagueBased optionalueBased = new TagueBased();
                    optionalueBased.Decode(frame, cursor, context);
                    OptionalueBased = optionalueBased;
                    break;
                case 1:
                    TagueAssisted optionalueAssisted = new TagueAssisted();
                    optionalueAssisted.Decode(frame, cursor, context);
                    OptionalueAssisted = optionalueAssisted;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                    {
                IeUE_Positioning_IPDL_Parameters_r4 optionalue_positioning_IPDL_Paremeters = new IeUE_Positioning_IPDL_Parameters_r4();
                optionalue_positioning_IPDL_Paremeters.Decode(frame, cursor, context);
                Optionalue_positioning_IPDL_Paremeters = optionalue_positioning_IPDL_Paremeters;
            }
        }

        [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagueBased {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsueBased { get; internal set; }
            public IeReferenceCellPosition OptionalcellPosition { get; internal set; }
            public UInt16? OptionalroundTripTime { get; internal set; }
            public UInt32? OptionalroundTripTimeExtension { get; internal set; }
            public void Decode(
                        DataFrame frame, 
                        Cursor cursor, 
                        DecoderContext context
                        )
                    {
                IeAsn1OptionalBitmap bitmap_optionalflagsueBased = new IeAsn1OptionalBitmap();
                bitmap_optionalflagsueBased.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagsueBased = bitmap_optionalflagsueBased;
                if (BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(0))
                        {
                    IeReferenceCellPosition optionalcellPosition = new IeReferenceCellPosition();
                    optionalcellPosition.Decode(frame, cursor, context);
                    OptionalcellPosition = optionalcellPosition;
                }
                if (BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(1))
                        {
                    OptionalroundTripTime = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                }
                if (BitmapOfOptionalFlagsueBased.BitFlagIsValidAndEnabled(2))
                        {
                    OptionalroundTripTimeExtension = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
                }
            }
        }

        [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagueAssisted {
            public void Decode(
                        DataFrame frame, 
                        Cursor cursor, 
                        DecoderContext context
                        )
                    {
            }
        }
    }

    [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultiCarrier_HSDSCH_physical_layer_category_extension2 {
        public Byte MultiCarrier_HSDSCH_physical_layer_category_extension2 { get; internal set; }
        public void Decode(
                    DataFrame frame, 
                    Cursor cursor, 
                    DecoderContext context
                    )
                {
            MultiCarrier_HSDSCH_physical_layer_category_extension2 = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 37);
        }
    }
}
