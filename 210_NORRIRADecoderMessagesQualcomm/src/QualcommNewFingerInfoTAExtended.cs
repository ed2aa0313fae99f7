using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Information transferred from firmware to host software regarding the active set rake fingers
    /// assigned after a Timing Advance (TA) decision or at a Power Control Group (PCG) interrupt if
    /// TA is not on.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.QualcommNewFingerInfoTAExtended)]
    [ParentMessageAttribute(MessageIdentity.QualcommWcdmaLogrecord, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("Finger Information for TA, extended 4.x")]
    public class QualcommNewFingerInfoTAExtended : QualcommWcdmaLogrecordMessage
    {

        private uint m_TxPos;
        private ushort m_NcInt;
        private byte m_NoncInt;
        private byte m_NumPath;
        private ReadOnlyCollection<IeNewFingerInfoTAExtented_Path> m_pathArray;
        private byte m_NumFing;
        private ReadOnlyCollection<IeNewFingerInfoTAExtented_Finger> m_fingersArray;

        /// <summary>
        /// Identifies the incoming message as a QualcommNewFingerInfoTAExtended instance.
        /// </summary> 
        protected static new Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNewFingerInfoTAExtended));
        }


        /// <summary>
        /// Constructs a QualcommNewFingerInfoTAExtended messages from a frame.
        /// </summary>
        /// <param name="identity">The current identity of the message.</param>
        /// <param name="data">The frame containing the log data.</param>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommNewFingerInfoTAExtended(identity, data);
        }

        /// <summary>
        /// Constructs a QualcommNewFingerInfoTAExtended message from a frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame containing the log data.</param>
        protected QualcommNewFingerInfoTAExtended(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// Pilot pos fixed pt format, in 1/8 chips with range of (0 to (38400*8-1)).
        /// </summary>
        public uint TxPos
        {
            get
            {
                return this.m_TxPos;
            }
            internal set
            {
                this.m_TxPos = value;
            }
        }

        /// <summary>
        /// Rx search win position time returned by srch. units - cx16, pos fixed point format, 13.3.
        /// </summary>
        public ushort NcInt
        {
            get
            {
                return this.m_NcInt;
            }
            internal set
            {
                this.m_NcInt = value;
            }
        }

        /// <summary>
        /// Predicted RX/TX uncertainty interval in (+/-) chips. Measurement units are (1/8 chips).
        /// Range of 0 to (38400*8-1).
        /// </summary>
        public byte NoncInt
        {
            get
            {
                return this.m_NoncInt;
            }
            internal set
            {
                this.m_NoncInt = value;
            }
        }

        /// <summary>
        /// Number of multipath components included.
        /// </summary>
        public byte NumPath
        {
            get
            {
                return this.m_NumPath;
            }
            internal set
            {
                this.m_NumPath = value;
            }
        }

        /// <summary>
        /// Pilot earliest arrival pos.
        /// </summary>
        public ReadOnlyCollection<IeNewFingerInfoTAExtented_Path> PathArray
        {
            get
            {
                if (m_pathArray != null)
                {
                    return this.m_pathArray;
                }
                else
                {
                    this.m_pathArray = new ReadOnlyCollection<IeNewFingerInfoTAExtented_Path>(
                        new List<IeNewFingerInfoTAExtented_Path>());
                    return this.m_pathArray;
                }
            }
            internal set
            {
                this.m_pathArray = value;
            }
        }

        /// <summary>
        /// Number of fingers included.
        /// </summary>
        public byte Num_Fing
        {
            get
            {
                return this.m_NumFing;
            }
            internal set
            {
                this.m_NumFing = value;
            }
        }

        /// <summary>
        /// The fingers array.
        /// </summary>
        public ReadOnlyCollection<IeNewFingerInfoTAExtented_Finger> FingersArray
        {
            get
            {
                if (m_fingersArray != null)
                {
                    return this.m_fingersArray;
                }
                else
                {
                    this.m_fingersArray = new ReadOnlyCollection<IeNewFingerInfoTAExtented_Finger>(
                        new List<IeNewFingerInfoTAExtented_Finger>());
                    return this.m_fingersArray;
                }
            }
            internal set
            {
                this.m_fingersArray = value;
            }
        }

        /// <summary>
        /// Decodes a log packet (including the data of QualcommWcdmaLogrecordMessage) into ready to use components.
        /// </summary>
        /// <param name="frame">The frame containing the data to decode.</param>
        /// <param name="cursor">The cursor to use for decoding the frame.</param>
        /// <param name="context">The decoding context to use.</param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.TxPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.NcInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumPath = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.NumPath < 1 || this.NumPath > 32)
            {
                context.AddRangeFaultWarning("NumPath is illegal", this.NumPath, "NumPath", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            int size = this.NumPath;
            if (size > 32)
            {
                size = 32;
            }

            List<IeNewFingerInfoTAExtented_Path> pathList = new List<IeNewFingerInfoTAExtented_Path>(size);
            for (int i = 0; i < size && cursor.BitsLeft > 263; i++)
            {
                IeNewFingerInfoTAExtented_Path ieObject = new IeNewFingerInfoTAExtented_Path();
                ieObject.Decode(frame, cursor, context, this.NoncInt, this.NcInt);
                pathList.Add(ieObject);
            }
            this.PathArray = new ReadOnlyCollection<IeNewFingerInfoTAExtented_Path>(pathList);

            this.Num_Fing = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Num_Fing > 8)
            {
                context.AddRangeFaultWarning("Num_Fing is too large", Num_Fing, "Num_Fing", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            int count = 8;
            if (Num_Fing < 8)
            {
                count = Num_Fing;
            }
            List<IeNewFingerInfoTAExtented_Finger> fingList = new List<IeNewFingerInfoTAExtented_Finger>(count);
            for (int i = 0; i < 8 && i < Num_Fing && cursor.BitsLeft > 159; i++)
            {
                IeNewFingerInfoTAExtented_Finger ieObject = new IeNewFingerInfoTAExtented_Finger();
                ieObject.Decode(frame, cursor, context);
                fingList.Add(ieObject);
            }
            this.FingersArray = new ReadOnlyCollection<IeNewFingerInfoTAExtented_Finger>(fingList);

        }


    }
}
