using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDtiScanL3Data
    {
        private ushort m_dataBlockLength;
        private ushort m_pilotNumber;
        private byte m_pilotStatus;
        private byte m_pilot_Assist_Info_Pilot;
        private byte m_pilot_Assist_Info_Indicator;
        private IeDtiPilotDataBlock m_dataBlock;
        private byte m_Number_of_Messages_returned;
        private ReadOnlyCollection<L3MessagesElement> m_OptionalL3Messages;

        public ushort DataBlockLength
        {
            get { return m_dataBlockLength; }
            internal set { m_dataBlockLength = value; }
        }

        public ushort PilotNumber
        {
            get { return m_pilotNumber; }
            internal set { m_pilotNumber = value; }
        }

        public byte PilotStatus
        {
            get { return m_pilotStatus; }
            internal set { m_pilotStatus = value; }
        }

        public byte Pilot_Assist_Info_Pilot
        {
            get { return m_pilot_Assist_Info_Pilot; }
            internal set { m_pilot_Assist_Info_Pilot = value; }
        }

        public byte Pilot_Assist_Info_Indicator
        {
            get { return m_pilot_Assist_Info_Indicator; }
            internal set { m_pilot_Assist_Info_Indicator = value; }
        }

        public IeDtiPilotDataBlock dataBlock
        {
            get { return m_dataBlock; }
            internal set { m_dataBlock = value; }
        }

        public byte Number_of_Messages_returned
        {
            get { return m_Number_of_Messages_returned; }
            internal set { m_Number_of_Messages_returned = value; }
        }

        public ReadOnlyCollection<L3MessagesElement> OptionalL3Messages
        {
            get { return m_OptionalL3Messages; }
            internal set { m_OptionalL3Messages = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort DataMode, PctelProtocolCodes ProtocolScanned)
        {
            DataBlockLength = frame.Data.ToUInt16LittleEndian(cursor);

            PilotNumber = frame.Data.ToUInt16LittleEndian(cursor);
            PilotStatus = frame.Data.ToByteBigEndian(cursor);
            cursor.Move(3);
            Pilot_Assist_Info_Pilot = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);

            Pilot_Assist_Info_Indicator = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            cursor.Move(32);

            IeDtiPilotDataBlock dataBlock = new IeDtiPilotDataBlock();
            dataBlock.Decode(frame, cursor, context, DataMode, ProtocolScanned);
            this.dataBlock = dataBlock;

            Number_of_Messages_returned = frame.Data.ToByteBigEndian(cursor);
            if (Number_of_Messages_returned > 10)
                context.AddRangeFaultWarning(Resources.IE_NofL3MessagesInJamDataMsg, Number_of_Messages_returned, Resources.IE_NofL3MessagesInfoMessage2, cursor.BitPosition - 8, cursor.BitPosition - 1);

            cursor.Move(8);

            if (Number_of_Messages_returned > 0)
            {
                System.Collections.Generic.List<L3MessagesElement> l3MessagesElementList = new System.Collections.Generic.List<L3MessagesElement>((int)(Number_of_Messages_returned <= (byte)10 ? Number_of_Messages_returned : (byte)10));
                for (int index = 0; index < (int)Number_of_Messages_returned && index < 10; ++index)
                {
                    L3MessagesElement l3MessagesElement = new L3MessagesElement();
                    l3MessagesElement.Decode(frame, cursor, context);
                    l3MessagesElementList.Add(l3MessagesElement);
                }
                OptionalL3Messages = new ReadOnlyCollection<L3MessagesElement>((IList<L3MessagesElement>)l3MessagesElementList);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class L3MessagesElement
        {
            private uint m_Decoded_Message_Type;
            private ushort m_Message_Length;
            private IeHexString_8bit m_L3Data;

            public uint Decoded_Message_Type
            {
                get { return m_Decoded_Message_Type; }
                internal set { m_Decoded_Message_Type = value; }
            }

            public ushort Message_Length
            {
                get { return m_Message_Length; }
                internal set { m_Message_Length = value; }
            }

            public IeHexString_8bit L3Data
            {
                get { return m_L3Data; }
                internal set { m_L3Data = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Decoded_Message_Type = frame.Data.ToUInt32LittleEndian(cursor);

                Message_Length = frame.Data.ToUInt16LittleEndian(cursor);
                IeHexString_8bit ieHexString8bit;
                if ((int)Message_Length <= 246)
                {
                    ieHexString8bit = new IeHexString_8bit();
                    ieHexString8bit.Decode(frame, cursor, context, 31);
                }
                else
                {
                    ieHexString8bit = new IeHexString_8bit();
                    context.AddRangeFaultWarning(Resources.IE_NofL3MsgBytesFault, (object)Message_Length, Resources.IE_NofL3MsgBytesWarning, cursor.BitPosition - 16, cursor.BitPosition - 1);
                    ieHexString8bit.Decode(frame, cursor, context, 31);
                }
                this.L3Data = ieHexString8bit;
            }
        }
    }
}
