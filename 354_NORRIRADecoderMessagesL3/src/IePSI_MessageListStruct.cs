using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /*
	<Ie type="TLV-list" name="MessageList" count="20" >
		<Ie type="bitstring" name="MESSAGE_TYPE" length="6" />
		<Ie type="bitstring" name="PSIX_CHANGE_MARK" length="2" />
		<Ie type="TAG1 (None)" name="" presence="optional" />
	</Ie>
	<Ie type="bitstring" name="ADDITIONAL_MSG_TYPE" length="1" />
	*/
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePSI_MessageListStruct
    {
        private ReadOnlyCollection<ListElement> m_list;
        public ReadOnlyCollection<ListElement> List
        {
            get { if (m_list == null) { m_list = new ReadOnlyCollection<ListElement>(new List<ListElement>()); } return m_list; }
            internal set { m_list = value; }
        }
        public byte ADDITIONAL_MSG_TYPE
        {
            get;
            internal set;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ListElement
        {
            public byte MESSAGE_TYPE
            {
                get;
                internal set;
            }
            public byte PSIX_CHANGE_MARK
            {
                get;
                internal set;
            }
            public TagBIT_1 OptionalBIT_1
            {
                get;
                internal set;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagBIT_1
            {
                public byte PSIX_COUNT
                {
                    get;
                    internal set;
                }
                
                private ReadOnlyCollection<byte> m_instanceBitmap;
                public ReadOnlyCollection<byte> InstanceBitmap
                {
                    get { if (m_instanceBitmap == null) { m_instanceBitmap = new ReadOnlyCollection<byte>(new List<byte>()); } return m_instanceBitmap; }
                    internal set { m_instanceBitmap = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PSIX_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    List<byte> ListInstanceBitmap = new List<byte>(PSIX_COUNT + 1 <= 17 ? PSIX_COUNT + 1 : 17);
                    for (var Looper = 0; Looper < 17 && Looper < PSIX_COUNT + 1; Looper++)
                    {
                        ListInstanceBitmap.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    InstanceBitmap = new ReadOnlyCollection<byte>(ListInstanceBitmap);
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MESSAGE_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                PSIX_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
                {
                    TagBIT_1 tBIT_1 = new TagBIT_1();
                    tBIT_1.Decode(frame, cursor, context);
                    OptionalBIT_1 = tBIT_1;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<ListElement> ListList = new List<ListElement>(20);
            for (var Looper = 0; Looper < 20 && (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)); Looper++)
            {
                ListElement tList = new ListElement();
                tList.Decode(frame, cursor, context);
                ListList.Add(tList);
            }
            List = new ReadOnlyCollection<ListElement>(ListList);
            ADDITIONAL_MSG_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
