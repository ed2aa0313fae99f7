/*
 * Frames an application message for the PCTEL data link. The message's leading byte is dropped,
 * and the rest is stored in a byte array field followed by a one-byte XOR check sum, after the
 * fields BaseMessage keeps. Before sending, Substituted recomputes the check sum and escapes
 * special bytes as pairs led by 0x90. CreateFromSubstituted undoes the escaping on received bytes,
 * and IsValid then compares the stored and recomputed check sums.
 */
namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using NORRIRA.Core;
    using NORRIRA.DataModel;

    [Serializable]
    internal class Message : BaseMessage
    {
        private const short NORRIRAHeaderSize = 1;
        private NORRIRA.DataModel.ByteArrayField m_applicationMessage;
        private NORRIRA.DataModel.ByteField m_checkSum;
        /// <summary>
        /// Escape table: each listed byte goes out as 0x90 and a second byte, and s_fromSubst maps
        /// that second byte back.
        /// </summary>
        private static Dictionary<byte, byte[]> s_toSubst = new Dictionary<byte, byte[]>(6);
        private static Dictionary<byte, byte> s_fromSubst;

        static Message()
        {
            s_toSubst[0x11] = new byte[] { 0x90, 0x91 };
            s_toSubst[0x13] = new byte[] { 0x90, 0x93 };
            s_toSubst[0x90] = new byte[] { 0x90, 0x90 };
            s_toSubst[0x83] = new byte[] { 0x90, 0x83 };
            s_toSubst[0x82] = new byte[] { 0x90, 0x82 };
            s_toSubst[0x0d] = new byte[] { 0x90, 0x8D };
            s_fromSubst = new Dictionary<byte, byte>(6);
            s_fromSubst[0x90] = 0x90;
            s_fromSubst[0x83] = 0x83;
            s_fromSubst[0x82] = 0x82;
            s_fromSubst[0x91] = 0x11;
            s_fromSubst[0x93] = 0x13;
            s_fromSubst[0x8d] = 0x0d;
        }

        private static bool IsAToSubstChar(byte value)
        {
            return s_toSubst.ContainsKey(value);
        }

        private static byte[] ToSubst(byte value)
        {
            return s_toSubst[value];
        }

        private static bool IsAFromSubstChar(byte value)
        {
            return s_fromSubst.ContainsKey(value);
        }

        private static byte FromSubst(byte value)
        {
            return s_fromSubst[value];
        }

        private Message(Data data)
            : base(data)
        {
            // The array field takes whatever is left after the base fields and the one-byte check
            // sum.
            this.SetupFields(data.Count - (BaseMessage.BaseFieldsSize + NORRIRA.DataModel.ByteField.SizeOf));
        }

        // Written (it stood nowhere; the data link sends application messages with it): the frame around an
        // application message, without its NORRIRA header byte, first sent, with its check sum.
        internal Message(byte[] applicationMessage)
            : base(applicationMessage.Length)
        {
            // One byte shorter because the setter drops the first byte; the check sum is set last,
            // after the bytes it is taken from are written.
            this.SetupFields(applicationMessage.Length - 1);
            this.ApplicationMessage = applicationMessage;
            this.TypeOfFrame = TypeOfFrame.FirstSent;
            this.CheckSum = this.CalculateCheckSum();
        }

        internal byte[] ApplicationMessage
        {
            get
            {
                // Index 0 of the rebuilt array stays zero, because the dropped first byte is not
                // kept.
                byte[] buffer = new byte[((NORRIRA.DataModel.DataFrameField<byte[]>)this.m_applicationMessage).Length + 1];
                Array.Copy(((NORRIRA.DataModel.DataFrameField<byte[]>)this.m_applicationMessage).Value, 0, buffer, 1, ((NORRIRA.DataModel.DataFrameField<byte[]>)this.m_applicationMessage).Length);
                return buffer;
            }
            private set
            {
                // An empty array makes the length negative, and the allocation throws.
                byte[] buffer = new byte[value.Length - 1];
                Array.Copy(value, 1, buffer, 0, buffer.Length);
                this.m_applicationMessage.SetBytes(buffer, 0, buffer.Length);
            }
        }

        internal override bool IsValid()
        {
            return (base.IsValid() && (this.CalculateCheckSum() == this.CheckSum));
        }

        internal void ChangeTransmitState()
        {
            // Enum.GetValues returns values sorted by value, so the type moves to the next larger
            // one; if the current type is last or not found, the first loop exhausts the
            // enumerator and nothing changes.
            Array values = Enum.GetValues(typeof(TypeOfFrame));
            IEnumerator enumerator = values.GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                if (this.TypeOfFrame == (TypeOfFrame)enumerator.Current)
                {
                    break;
                }
            }
            if (enumerator.MoveNext())
            {
                this.TypeOfFrame = (TypeOfFrame)enumerator.Current;
            }
        }

        private void SetupFields(int length)
        {
            this.m_applicationMessage = new NORRIRA.DataModel.ByteArrayField(length, this);
            this.m_checkSum = new NORRIRA.DataModel.ByteField(this);
        }

        private byte CalculateCheckSum()
        {
            // XORs bytes from index 3 to the third from last, leaving out the first three and last
            // two; for an 8-byte frame that is bytes 3, 4 and 5.
            byte[] internalData = base.Data.GetInternalData();
            byte checkSum = internalData[3];
            for (int i = 4; i < (internalData.Length - 2); i++)
            {
                checkSum ^= internalData[i];
            }
            return checkSum;
        }

        private byte CheckSum
        {
            get
            {
                return ((NORRIRA.DataModel.DataFrameField<byte>)this.m_checkSum).Value;
            }
            set
            {
                ((NORRIRA.DataModel.DataFrameField<byte>)this.m_checkSum).Value = value;
            }
        }

        internal byte[] Substituted
        {
            get
            {
                // Refreshed first so the escaped copy carries a check sum matching the current
                // content.
                this.CheckSum = this.CalculateCheckSum();
                Data internalData = base.Data;
                // Twice the size covers every byte being escaped into two.
                Data data2 = new Data(internalData.Count * 2);
                data2.AddData(internalData.GetInternalData(), 2);
                // The first two bytes and the last one go out unescaped; between them, 0x11
                // becomes 0x90 0x91.
                for (int i = 2; i < (internalData.Count - 1); i++)
                {
                    if (IsAToSubstChar(internalData[i]))
                    {
                        data2.AddData(ToSubst(internalData[i]));
                    }
                    else
                    {
                        data2.AddData(internalData[i]);
                    }
                }
                data2.AddData(internalData[internalData.Count - 1]);
                return data2.ToArray();
            }
        }

        internal static Message CreateFromSubstituted(byte[] value, int size)
        {
            // The first byte is kept; after it, a 0x90 is dropped and the next byte is mapped
            // back, so 0x90 0x8D becomes 0x0D, while a next byte missing from the table throws
            // KeyNotFoundException.
            List<byte> list = new List<byte>(size);
            list.Add(value[0]);
            byte num = 0x90;
            for (int i = 1; i < size; i++)
            {
                byte item = value[i];
                if ((item == num) && IsAFromSubstChar(value[i]))
                {
                    i++;
                    item = FromSubst(value[i]);
                }
                list.Add(item);
            }
            return new Message(new Data(list.ToArray()));
        }
    }
}
