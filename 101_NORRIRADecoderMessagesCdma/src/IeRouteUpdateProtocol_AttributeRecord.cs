using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRouteUpdateProtocol_AttributeRecord
    {
        private byte m_length;
        private byte m_attributeID;
        private TagAttributeId0x00 m_optionalAttributeId0x00;
        private TagAttributeID_0x01 m_optionalAttributeID_0x01;
        private TagAttributeID_0x02 m_optionalAttributeID_0x02;
        private TagAttributeID_0x04 m_optionalAttributeID_0x04;
        private TagAttributeID_else m_optionalAttributeID_else;

        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }

        public byte AttributeID
        {
            get
            {
                return m_attributeID;
            }
            internal set
            {
                m_attributeID = value;
            }
        }

        public TagAttributeId0x00 OptionalAttributeId0x00
        {
            get
            {
                return m_optionalAttributeId0x00;
            }
            internal set
            {
                m_optionalAttributeId0x00 = value;
            }
        }

        public TagAttributeID_0x01 OptionalAttributeID_0x01
        {
            get
            {
                return m_optionalAttributeID_0x01;
            }
            internal set
            {
                m_optionalAttributeID_0x01 = value;
            }
        }

        public TagAttributeID_0x02 OptionalAttributeID_0x02
        {
            get
            {
                return m_optionalAttributeID_0x02;
            }
            internal set
            {
                m_optionalAttributeID_0x02 = value;
            }
        }

        public TagAttributeID_0x04 OptionalAttributeID_0x04
        {
            get
            {
                return m_optionalAttributeID_0x04;
            }
            internal set
            {
                m_optionalAttributeID_0x04 = value;
            }
        }

        public TagAttributeID_else OptionalAttributeID_else
        {
            get
            {
                return m_optionalAttributeID_else;
            }
            internal set
            {
                m_optionalAttributeID_else = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                AttributeID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (AttributeID == 0)
                {
                    var attribute0x00 = new TagAttributeId0x00();
                    attribute0x00.Decode(frame, cursor, context);
                    OptionalAttributeId0x00 = attribute0x00;
                }
                else if (AttributeID == 1)
                {
                    var attribute0x01 = new TagAttributeID_0x01();
                    attribute0x01.Decode(frame, cursor, context);
                    OptionalAttributeID_0x01 = attribute0x01;
                }
                else if (AttributeID == 2)
                {
                    var attribute0x02 = new TagAttributeID_0x02();
                    attribute0x02.Decode(frame, cursor, context);
                    OptionalAttributeID_0x02 = attribute0x02;
                }
                else if (AttributeID == 4)
                {
                    var attribute0x04 = new TagAttributeID_0x04();

                    attribute0x04.Decode(frame, cursor, context);
                    OptionalAttributeID_0x04 = attribute0x04;
                }
                else
                {
                    var attributeElse = new TagAttributeID_else();

                    attributeElse.Decode(frame, cursor, context);
                    OptionalAttributeID_else = attributeElse;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        public IeRouteUpdateProtocol_AttributeRecord()
        {
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAttributeId0x00
        {
            private byte m_valueId;

            private TagMoreDataThanValueId m_optionalMoreDataThanValueId;

            public byte ValueId
            {
                get
                {
                    return m_valueId;
                }
                internal set
                {
                    m_valueId = value;
                }
            }

            public TagMoreDataThanValueId OptionalMoreDataThanValueId
            {
                get
                {
                    return m_optionalMoreDataThanValueId;
                }
                internal set
                {
                    m_optionalMoreDataThanValueId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ValueId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (cursor.BitsLeft <= 0)
                    return;

                var moreData = new TagMoreDataThanValueId();

                moreData.Decode(frame, cursor, context);
                OptionalMoreDataThanValueId = moreData;
            }

            public TagAttributeId0x00()
            {
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMoreDataThanValueId
            {
                private byte m_pilotIncrement;

                private SearchWindowSize m_searchWindowActive;

                private SearchWindowSize m_searchWindowNeighbor;

                private SearchWindowSize m_searchWindowRemaining;

                public byte PilotIncrement
                {
                    get
                    {
                        return m_pilotIncrement;
                    }
                    internal set
                    {
                        m_pilotIncrement = value;
                    }
                }

                public SearchWindowSize SearchWindowActive
                {
                    get
                    {
                        return m_searchWindowActive;
                    }
                    internal set
                    {
                        m_searchWindowActive = value;
                    }
                }

                public SearchWindowSize SearchWindowNeighbor
                {
                    get
                    {
                        return m_searchWindowNeighbor;
                    }
                    internal set
                    {
                        m_searchWindowNeighbor = value;
                    }
                }

                public SearchWindowSize SearchWindowRemaining
                {
                    get
                    {
                        return m_searchWindowRemaining;
                    }
                    internal set
                    {
                        m_searchWindowRemaining = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PilotIncrement = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    var activeValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    SearchWindowActive = (SearchWindowSize)activeValue;

                    var neighborValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    SearchWindowNeighbor = (SearchWindowSize)neighborValue;

                    var remainingValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                    SearchWindowRemaining = (SearchWindowSize)remainingValue;
                }

                public TagMoreDataThanValueId()
                {
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAttributeID_0x01
        {
            private byte m_valueID;

            private byte m_pilotAdd;

            private byte m_pilotCompare;

            private byte m_pilotDrop;

            private byte m_pilotDropTimer;

            private byte m_dynamicThresholds;

            private TagINCL_DynamicThresholds1 m_optionalINCL_DynamicThresholds1;

            private byte m_neighborMaxAge;

            public byte ValueID
            {
                get
                {
                    return m_valueID;
                }
                internal set
                {
                    m_valueID = value;
                }
            }

            public byte PilotAdd
            {
                get
                {
                    return m_pilotAdd;
                }
                internal set
                {
                    m_pilotAdd = value;
                }
            }

            public byte PilotCompare
            {
                get
                {
                    return m_pilotCompare;
                }
                internal set
                {
                    m_pilotCompare = value;
                }
            }

            public byte PilotDrop
            {
                get
                {
                    return m_pilotDrop;
                }
                internal set
                {
                    m_pilotDrop = value;
                }
            }

            public byte PilotDropTimer
            {
                get
                {
                    return m_pilotDropTimer;
                }
                internal set
                {
                    m_pilotDropTimer = value;
                }
            }

            public byte DynamicThresholds
            {
                get
                {
                    return m_dynamicThresholds;
                }
                internal set
                {
                    m_dynamicThresholds = value;
                }
            }

            public TagINCL_DynamicThresholds1 OptionalINCL_DynamicThresholds1
            {
                get
                {
                    return m_optionalINCL_DynamicThresholds1;
                }
                internal set
                {
                    m_optionalINCL_DynamicThresholds1 = value;
                }
            }

            public byte NeighborMaxAge
            {
                get
                {
                    return m_neighborMaxAge;
                }
                internal set
                {
                    m_neighborMaxAge = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PilotAdd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                PilotCompare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                PilotDrop = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                PilotDropTimer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                DynamicThresholds = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (DynamicThresholds == 1)
                {
                    var thresholds = new TagINCL_DynamicThresholds1();
                    thresholds.Decode(frame, cursor, context);

                    OptionalINCL_DynamicThresholds1 = thresholds;
                }

                NeighborMaxAge = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }

            public TagAttributeID_0x01()
            {
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_DynamicThresholds1
            {
                private byte m_softSlope;

                private sbyte m_addIntercept;

                private sbyte m_dropIntercept;

                public byte SoftSlope
                {
                    get
                    {
                        return m_softSlope;
                    }
                    internal set
                    {
                        m_softSlope = value;
                    }
                }

                public sbyte AddIntercept
                {
                    get
                    {
                        return m_addIntercept;
                    }
                    internal set
                    {
                        m_addIntercept = value;
                    }
                }

                public sbyte DropIntercept
                {
                    get
                    {
                        return m_dropIntercept;
                    }
                    internal set
                    {
                        m_dropIntercept = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SoftSlope = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                    AddIntercept = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);

                    DropIntercept = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
                }

                public TagINCL_DynamicThresholds1()
                {
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAttributeID_0x02
        {
            private byte m_valueID;

            private byte m_pilotAdd;

            private byte m_pilotCompare;

            private byte m_pilotDrop;

            private byte m_pilotDropTimer;

            private byte m_dynamicThresholds;

            private TagINCL_DynamicThresholds2 m_optionalINCL_DynamicThresholds2;

            private byte m_neighborMaxAge;

            public byte ValueID
            {
                get
                {
                    return m_valueID;
                }
                internal set
                {
                    m_valueID = value;
                }
            }

            public byte PilotAdd
            {
                get
                {
                    return m_pilotAdd;
                }
                internal set
                {
                    m_pilotAdd = value;
                }
            }

            public byte PilotCompare
            {
                get
                {
                    return m_pilotCompare;
                }
                internal set
                {
                    m_pilotCompare = value;
                }
            }

            public byte PilotDrop
            {
                get
                {
                    return m_pilotDrop;
                }
                internal set
                {
                    m_pilotDrop = value;
                }
            }

            public byte PilotDropTimer
            {
                get
                {
                    return m_pilotDropTimer;
                }
                internal set
                {
                    m_pilotDropTimer = value;
                }
            }

            public byte DynamicThresholds
            {
                get
                {
                    return m_dynamicThresholds;
                }
                internal set
                {
                    m_dynamicThresholds = value;
                }
            }

            public TagINCL_DynamicThresholds2 OptionalINCL_DynamicThresholds2
            {
                get
                {
                    return m_optionalINCL_DynamicThresholds2;
                }
                internal set
                {
                    m_optionalINCL_DynamicThresholds2 = value;
                }
            }

            public byte NeighborMaxAge
            {
                get
                {
                    return m_neighborMaxAge;
                }
                internal set
                {
                    m_neighborMaxAge = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                PilotAdd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                PilotCompare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                PilotDrop = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                PilotDropTimer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                DynamicThresholds = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (DynamicThresholds == 1)
                {
                    var thresholds = new TagINCL_DynamicThresholds2();
                    thresholds.Decode(frame, cursor, context);

                    OptionalINCL_DynamicThresholds2 = thresholds;
                }

                NeighborMaxAge = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }

            public TagAttributeID_0x02()
            {
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_DynamicThresholds2
            {
                private byte m_softSlope;

                private sbyte m_addIntercept;

                private sbyte m_dropIntercept;

                public byte SoftSlope
                {
                    get
                    {
                        return m_softSlope;
                    }
                    internal set
                    {
                        m_softSlope = value;
                    }
                }

                public sbyte AddIntercept
                {
                    get
                    {
                        return m_addIntercept;
                    }
                    internal set
                    {
                        m_addIntercept = value;
                    }
                }

                public sbyte DropIntercept
                {
                    get
                    {
                        return m_dropIntercept;
                    }
                    internal set
                    {
                        m_dropIntercept = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SoftSlope = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                    AddIntercept = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);

                    DropIntercept = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
                }

                public TagINCL_DynamicThresholds2()
                {
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAttributeID_0x04
        {
            private ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item>
                m_supportedCDMAChannelsAttribute_Array;

            public ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item> SupportedCDMAChannelsAttribute_Array
            {
                get
                {
                    if (m_supportedCDMAChannelsAttribute_Array == null)
                    {
                        m_supportedCDMAChannelsAttribute_Array =
                            new ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item>(
                                new List<IeSupportedCDMAChannelsAttribute_Item>());
                    }

                    return m_supportedCDMAChannelsAttribute_Array;
                }
                internal set
                {
                    m_supportedCDMAChannelsAttribute_Array = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var items = new List<IeSupportedCDMAChannelsAttribute_Item>(128);

                int count = 0;
                while (count < 128 && cursor.BitsLeft >= 16)
                {
                    var item = new IeSupportedCDMAChannelsAttribute_Item();

                    item.Decode(frame, cursor, context);

                    items.Add(item);

                    count++;
                }

                SupportedCDMAChannelsAttribute_Array =
                    new ReadOnlyCollection<IeSupportedCDMAChannelsAttribute_Item>(items);
            }

            public TagAttributeID_0x04()
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAttributeID_else
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            public TagAttributeID_else()
            {
            }
        }
    }
}
