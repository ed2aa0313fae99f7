using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [DisplayName("Gps Position Probe")]
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" )]
    [Message((MessageIdentity)8469)]
    [ParentMessage(574 /*TvpMessage*/, typeof(TvpMessage))]
    public class TvpGpsPositionProbe : TvpMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            /* Empty Mapping Message Body */
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGpsPositionProbe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpGpsPositionProbe(identity, data);
        }

        protected TvpGpsPositionProbe(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        private byte m_IEInd;

        public byte IE
        {
            get => m_IEInd;
            internal set
            {
                m_IEInd = value;
            }
        }

        private byte m_mgsLen;

        public byte Length
        {
            get => m_mgsLen;
            internal set
            {
                m_mgsLen = value;
            }
        }

        public TvpGpsPositionProbe.TagIE0OK OptionalIE0OK { get; internal set; }

        public IeDummyIE OptionalNoGpsFound { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IE != 0)
            {
                context.AddRangeFaultWarning("Field: IE ", IE, " check expected value (0) failed", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length > 33)
            {
                context.AddRangeFaultWarning("Field: Length ", Length, " constrant value check failed", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (Length > 0)
            {
                var tmpIE0OK = new TvpGpsPositionProbe.TagIE0OK();
                tmpIE0OK.Decode(frame, cursor, context);
                OptionalIE0OK = tmpIE0OK;
            }
            else
            {
                var tmpNoGpsFound = new IeDummyIE();
                tmpNoGpsFound.Decode(frame, cursor, context);
                OptionalNoGpsFound = tmpNoGpsFound;
            }
        }

        [Serializable]
        [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" )]
        public class TagIE0OK
        {
            public UInt32 Latitude { get; internal set; }

            public UInt32 Longitude { get; internal set; }

            public UInt32 Altitude { get; internal set; }

            public UInt32 Speed { get; internal set; }

            public byte NoOfSatellites { get; internal set; }

            public byte FixQuality { get; internal set; }

            public byte Year { get; internal set; }

            public byte Month { get; internal set; }

            public byte Day { get; internal set; }

            public byte Hour { get; internal set; }

            public byte Minute { get; internal set; }

            public byte Second { get; internal set; }

            public byte HundredthOfASecond { get; internal set; }

            public Int16 MagneticHeading { get; internal set; }

            public UInt16 PDOP { get; internal set; }

            public UInt16 HDOP { get; internal set; }

            public UInt16 VDOP { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                Latitude = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                Longitude = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                Altitude = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                Speed = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                NoOfSatellites = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FixQuality = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Year = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Month = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Day = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Hour = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Minute = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Second = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                HundredthOfASecond = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MagneticHeading = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                PDOP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                HDOP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                VDOP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

    }

    [Serializable]
    [DisplayName("Pocket Mod Mgr Session List")]
    [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" )]
    [Message((MessageIdentity)8488)]
    [ParentMessage(598 /*TvpMessage*/, typeof(TvpMessage))]
    public class TvpPocketModMgrSessionList : TvpMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            /* Empty Mapping Message Body */
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPocketModMgrSessionList));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPocketModMgrSessionList(identity, data);
        }

        protected TvpPocketModMgrSessionList(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        private ReadOnlyCollection<ContentsElement> m_contents;
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get
            {
                if (m_contents == null)
                {
                    m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }
                return m_contents;
            }
            internal set => m_contents = value;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var tmpContents = new List<ContentsElement>(127);
            for (var it = 0; it < 127 && cursor.BitsLeft > 15; ++it)
            {
                var tmpTagContents = new ContentsElement();
                tmpTagContents.Decode(frame, cursor, context);
                tmpContents.Add(tmpTagContents);
            }
            Contents = new ReadOnlyCollection<ContentsElement>(tmpContents);
        }

        [Serializable]
        [GeneratedCode ( "EMPSL", "2.0 (C#.NET)" )]
        public class ContentsElement
        {
            public byte IEI { get; internal set; }

            public IeSessionList OptionalsessionList { get; internal set; }

            public IeNamedSessionInfo OptionalsessionInfo { get; internal set; }

            public IeModuleName Optionalname { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (IEI > 2)
                {
                    context.AddRangeFaultWarning("Field: IEI ", IEI, " constrant value check failed", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                switch (IEI)
                {
                    case 0:
                        var tmpsessionList = new IeSessionList();
                        tmpsessionList.Decode(frame, cursor, context);
                        OptionalsessionList = tmpsessionList;
                        break;
                    case 1:
                        var tmpsessionInfo = new IeNamedSessionInfo();
                        tmpsessionInfo.Decode(frame, cursor, context);
                        OptionalsessionInfo = tmpsessionInfo;
                        break;
                    case 2:
                        var tmpname = new IeModuleName();
                        tmpname.Decode(frame, cursor, context);
                        Optionalname = tmpname;
                        break;
                }
            }
        }

    }

}
