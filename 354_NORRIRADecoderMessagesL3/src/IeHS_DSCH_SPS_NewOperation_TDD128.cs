using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3

{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_DSCH_SPS_NewOperation_TDD128
    {




        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeHS_DSCH_TbsList_TDD128 Optionalhs_dsch_TbsList
        {
            get;
            internal set;
        }
        public IeHS_DSCH_RxPatternList_TDD128 Optionalhs_dsch_RxPatternList
        {
            get;
            internal set;
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TaghARQInfoForSPS
        {
            public byte numberOfProcesses
            {
                get;
                internal set;
            }

            public HARQMemorySize memorySize
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.numberOfProcesses = (byte)((byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                Int32 memorySizeValuememorySize = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.memorySize = (HARQMemorySize)((Int32)memorySizeValuememorySize);
            }
        }

        public TaghARQInfoForSPS OptionalhARQInfoForSPS
        {
            get;
            internal set;
        }

        public IeHS_SICH_List_TDD128 hs_sich_List
        {
            get;
            internal set;
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TaginitialSPSInfoForHSDSCH
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<Byte> m__BitStringArray_timeslotInfo;
            public System.Collections.ObjectModel.ReadOnlyCollection<Byte> _BitStringArray_timeslotInfo
            {
                get
                {
                    if (this.m__BitStringArray_timeslotInfo == null)
                    {
                        this.m__BitStringArray_timeslotInfo = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new List<Byte>());
                    }
                    return this.m__BitStringArray_timeslotInfo;
                }
                internal set
                {

                    this.m__BitStringArray_timeslotInfo = value;
                }
            }


            public IeHS_ChannelisationCodeSetInfo_LCR codeResourceInfo
            {
                get;
                internal set;
            }

            public IeActivationTime activationTime
            {
                get;
                internal set;
            }

            public byte sfnNum
            {
                get;
                internal set;
            }

            public byte initialRxPatternIndex
            {
                get;
                internal set;
            }

            public byte initialTfsIndex
            {
                get;
                internal set;
            }

            public byte modulation
            {
                get;
                internal set;
            }

            public byte hs_sich_Index
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<Byte> tempBitStringArraytimeslotInfo = new List<Byte>(5);
                {
                    const int lengthLimitOftimeslotInfo = 5;
                    for (int i = 0; i < lengthLimitOftimeslotInfo; i++)
                    {
                        tempBitStringArraytimeslotInfo.Add(unchecked((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    }
                }
                this._BitStringArray_timeslotInfo = new

#pragma warning disable 1720,219
                        System.Collections.ObjectModel.ReadOnlyCollection<Byte>((IList<Byte>)tempBitStringArraytimeslotInfo);
#pragma warning restore 1720,219

                IeHS_ChannelisationCodeSetInfo_LCR temp_codeResourceInfo = new IeHS_ChannelisationCodeSetInfo_LCR();
                {
                    temp_codeResourceInfo.Decode(frame, cursor, context);
                }
                this.codeResourceInfo = temp_codeResourceInfo;

                IeActivationTime tempactivationTime = new IeActivationTime();
                {
                    tempactivationTime.Decode(frame, cursor, context);
                }
                this.activationTime = tempactivationTime;
                this.sfnNum = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this.initialRxPatternIndex = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                this.initialTfsIndex = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                this.modulation = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this.hs_sich_Index = unchecked((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
        }

        public TaginitialSPSInfoForHSDSCH OptionalinitialSPSInfoForHSDSCH
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            {
                tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            }
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHS_DSCH_TbsList_TDD128 tempOptionalhs_dsch_TbsList = new IeHS_DSCH_TbsList_TDD128();
                {
                    tempOptionalhs_dsch_TbsList.Decode(frame, cursor, context);
                }
                this.Optionalhs_dsch_TbsList = tempOptionalhs_dsch_TbsList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeHS_DSCH_RxPatternList_TDD128 tempOptionalhs_dsch_RxPatternList = new IeHS_DSCH_RxPatternList_TDD128();
                {
                    tempOptionalhs_dsch_RxPatternList.Decode(frame, cursor, context);
                }
                this.Optionalhs_dsch_RxPatternList = tempOptionalhs_dsch_RxPatternList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TaghARQInfoForSPS tempOptionalhARQInfoForSPS = new TaghARQInfoForSPS();
                {
                    tempOptionalhARQInfoForSPS.Decode(frame, cursor, context);
                }
                this.OptionalhARQInfoForSPS = tempOptionalhARQInfoForSPS;
            }

            IeHS_SICH_List_TDD128 temphs_sich_List = new IeHS_SICH_List_TDD128();
            {
                temphs_sich_List.Decode(frame, cursor, context);
            }
            this.hs_sich_List = temphs_sich_List;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                TaginitialSPSInfoForHSDSCH tempOptionalinitialSPSInfoForHSDSCH = new TaginitialSPSInfoForHSDSCH();
                {
                    tempOptionalinitialSPSInfoForHSDSCH.Decode(frame, cursor, context);
                }
                this.OptionalinitialSPSInfoForHSDSCH = tempOptionalinitialSPSInfoForHSDSCH;
            }
        }

    }
}
