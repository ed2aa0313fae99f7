using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{// msgspec"3". Message name:"Packet Measurement Order"
    [Serializable]
    [DisplayName("Packet Measurement Order")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(3, typeof(GprsRlcMacDownlinkMessage))]
    [MessageAttribute(MessageIdentity.GrlcPktMeasurementOrder)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class PacketMeasurementOrder : GprsRlcMacDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data
            , MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketMeasurementOrder));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketMeasurementOrder(identity, data);
        }

        protected PacketMeasurementOrder(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            // No default constructor. Framework will use protected constructor instead
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBIT_1
        {

            public IeTlli Optionaltlli
            {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    IeTlli Optionaltlli__ = new IeTlli();
                    Optionaltlli__.Decode(frame, cursor, context);
                    this.Optionaltlli = Optionaltlli__;
                }

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMORE1
        {

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR98
            {

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagMORE2
                {

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagR99
                    {

                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagMORE3
                        {

                            [Serializable]
                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                            public class TagR4
                            {

                                [Serializable]
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                public class TagMORE4
                                {

                                    [Serializable]
                                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                    public class TagR5
                                    {

                                        [Serializable]
                                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                        public class TagREL6
                                        {

                                            [Serializable]
                                            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                            public class Tag_3G_CCN
                                            {

                                                public byte _3G_CCN_ACTIVE
                                                {
                                                    get; internal set;
                                                }

                                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                                {
                                                    this._3G_CCN_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                                }
                                            }

                                            public Tag_3G_CCN Optional_3G_CCN
                                            {
                                                get; internal set;
                                            }

                                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                            {

                                                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                                {
                                                    Tag_3G_CCN tag_3G_CCN = new Tag_3G_CCN();
                                                    tag_3G_CCN.Decode(frame, cursor, context);
                                                    this.Optional_3G_CCN = tag_3G_CCN;
                                                }

                                            }
                                        }

                                        public IeG_RNTI_extension Optionalext
                                        {
                                            get; internal set;
                                        }

                                        public ReadOnlyCollection<IeCCO_IuModeNeighborCellParameters> OptionalIuModeNeighborCellParameters
                                        {
                                            get; internal set;
                                        }

                                        public IeCCO_NcIuModeOnlyCellListStruct OptionalncIuModeOnly
                                        {
                                            get; internal set;
                                        }

                                        public IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2 Optionalgprs3gAmp2
                                        {
                                            get; internal set;
                                        }

                                        public TagREL6 OptionalREL6
                                        {
                                            get; internal set;
                                        }

                                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                        {

                                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                            {
                                                IeG_RNTI_extension Optionalext__ = new IeG_RNTI_extension();
                                                Optionalext__.Decode(frame, cursor, context);
                                                this.Optionalext = Optionalext__;
                                            }
                                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                            {
                                                List<IeCCO_IuModeNeighborCellParameters> OptionalIuModeNeighborCellParameters__ = new List<IeCCO_IuModeNeighborCellParameters>(10);
                                                int i = 0;
                                                while (i < 10 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                                {
                                                    IeCCO_IuModeNeighborCellParameters iuModeNeighborCellParameters = new IeCCO_IuModeNeighborCellParameters();
                                                    iuModeNeighborCellParameters.Decode(frame, cursor, context);
                                                    OptionalIuModeNeighborCellParameters__.Add(iuModeNeighborCellParameters);
                                                    i += 1;
                                                }
                                                this.OptionalIuModeNeighborCellParameters = new ReadOnlyCollection<IeCCO_IuModeNeighborCellParameters>(OptionalIuModeNeighborCellParameters__);
                                            }
                                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                            {
                                                IeCCO_NcIuModeOnlyCellListStruct OptionalncIuModeOnly__ = new IeCCO_NcIuModeOnlyCellListStruct();
                                                OptionalncIuModeOnly__.Decode(frame, cursor, context);
                                                this.OptionalncIuModeOnly = OptionalncIuModeOnly__;
                                            }
                                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                            {
                                                IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2 Optionalgprs3gAmp2__ = new IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2();
                                                Optionalgprs3gAmp2__.Decode(frame, cursor, context);
                                                this.Optionalgprs3gAmp2 = Optionalgprs3gAmp2__;
                                            }
                                            if (cursor.BitsLeft > 0)
                                            {
                                                TagREL6 OptionalREL6__ = new TagREL6();
                                                OptionalREL6__.Decode(frame, cursor, context);
                                                this.OptionalREL6 = OptionalREL6__;
                                            }
                                        }
                                    }

                                    public TagR5 OptionalR5
                                    {
                                        get; internal set;
                                    }

                                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                    {

                                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                        {
                                            TagR5 OptionalR5__ = new TagR5();
                                            OptionalR5__.Decode(frame, cursor, context);
                                            this.OptionalR5 = OptionalR5__;
                                        }

                                    }
                                }

                                public byte ccn_active
                                {
                                    get; internal set;
                                }

                                public IeCCO_CcnSupportDescriptionStruct OptionalccnSupport
                                {
                                    get; internal set;
                                }

                                public TagMORE4 OptionalMORE4
                                {
                                    get; internal set;
                                }

                                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                {

                                    this.ccn_active = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                    {
                                        IeCCO_CcnSupportDescriptionStruct OptionalccnSupport__ = new IeCCO_CcnSupportDescriptionStruct();
                                        OptionalccnSupport__.Decode(frame, cursor, context);
                                        this.OptionalccnSupport = OptionalccnSupport__;
                                    }
                                    if (cursor.BitsLeft > 0)
                                    {
                                        TagMORE4 OptionalMORE4__ = new TagMORE4();
                                        OptionalMORE4__.Decode(frame, cursor, context);
                                        this.OptionalMORE4 = OptionalMORE4__;
                                    }
                                }
                            }

                            public TagR4 OptionalR4
                            {
                                get; internal set;
                            }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {

                                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                                {
                                    TagR4 OptionalR4__ = new TagR4();
                                    OptionalR4__.Decode(frame, cursor, context);
                                    this.OptionalR4 = OptionalR4__;
                                }

                            }
                        }

                        public IeENH_MeasurementParametersStruct OptionalenhMeasParam
                        {
                            get; internal set;
                        }

                        public TagMORE3 OptionalMORE3
                        {
                            get; internal set;
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                            {
                                IeENH_MeasurementParametersStruct OptionalenhMeasParam__ = new IeENH_MeasurementParametersStruct();
                                OptionalenhMeasParam__.Decode(frame, cursor, context, 11209);
                                this.OptionalenhMeasParam = OptionalenhMeasParam__;
                            }
                            if (cursor.BitsLeft > 0)
                            {
                                TagMORE3 OptionalMORE3__ = new TagMORE3();
                                OptionalMORE3__.Decode(frame, cursor, context);
                                this.OptionalMORE3 = OptionalMORE3__;
                            }
                        }
                    }

                    public TagR99 OptionalR99
                    {
                        get; internal set;
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {

                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            TagR99 OptionalR99__ = new TagR99();
                            OptionalR99__.Decode(frame, cursor, context);
                            this.OptionalR99 = OptionalR99__;
                        }

                    }
                }

                public IeLsaParameters OptionallsaParameters
                {
                    get; internal set;
                }

                public TagMORE2 OptionalMORE2
                {
                    get; internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeLsaParameters OptionallsaParameters__ = new IeLsaParameters();
                        OptionallsaParameters__.Decode(frame, cursor, context);
                        this.OptionallsaParameters = OptionallsaParameters__;
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        TagMORE2 OptionalMORE2__ = new TagMORE2();
                        OptionalMORE2__.Decode(frame, cursor, context);
                        this.OptionalMORE2 = OptionalMORE2__;
                    }
                }
            }

            public TagR98 OptionalR98
            {
                get; internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    TagR98 OptionalR98__ = new TagR98();
                    OptionalR98__.Decode(frame, cursor, context);
                    this.OptionalR98 = OptionalR98__;
                }

            }
        }
        #region messagefields

        public IePageMode pageMode
        {
            get; internal set;
        }

        public IeGlobalTFI OptionalglobalTFI
        {
            get; internal set;
        }

        public TagBIT_1 OptionalBIT_1

        {
            get; internal set;
        }

        public byte PMO_INDEX
        {
            get; internal set;
        }

        public byte PMO_COUNT
        {
            get; internal set;
        }

        public IeNC_MeasurementParametersStruct OptionalncMeasurement_Parameters

        {
            get; internal set;
        }

        public byte zero
        {
            get; internal set;
        }

        public TagMORE1 OptionalMORE1

        {
            get; internal set;
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePageMode pageMode__ = new IePageMode();
            pageMode__.Decode(frame, cursor, context);
            this.pageMode = pageMode__;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeGlobalTFI OptionalglobalTFI__ = new IeGlobalTFI();
                OptionalglobalTFI__.Decode(frame, cursor, context);
                this.OptionalglobalTFI = OptionalglobalTFI__;
            }
            else
            {
                TagBIT_1 OptionalBIT_1__ = new TagBIT_1();
                OptionalBIT_1__.Decode(frame, cursor, context);
                this.OptionalBIT_1 = OptionalBIT_1__;
            }
            this.PMO_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.PMO_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeNC_MeasurementParametersStruct OptionalncMeasurement_Parameters__ = new IeNC_MeasurementParametersStruct();
                OptionalncMeasurement_Parameters__.Decode(frame, cursor, context, 11209);
                this.OptionalncMeasurement_Parameters = OptionalncMeasurement_Parameters__;
            }
            this.zero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (cursor.BitsLeft > 0)
            {
                TagMORE1 OptionalMORE1__ = new TagMORE1();
                OptionalMORE1__.Decode(frame, cursor, context);
                this.OptionalMORE1 = OptionalMORE1__;
            }
        }
    }
}
