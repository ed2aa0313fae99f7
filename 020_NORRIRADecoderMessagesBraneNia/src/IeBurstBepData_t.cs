using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBurstBepData_t
    {
        byte m_length;
        /// <summary>
        /// Length.
        /// </summary>

        public byte length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        uint m_Timestamp;
        /// <summary>
        /// Timestamp.
        /// </summary>

        public uint Timestamp
        {
            get { return m_Timestamp; }
            internal set { m_Timestamp = value; }
        }

        IeIE_TimeslotMap m_timeslotMap;
        /// <summary>
        /// timeslot_map.
        /// </summary>

        public IeIE_TimeslotMap timeslotMap
        {
            get { return m_timeslotMap; }
            internal set { m_timeslotMap = value; }
        }

        ReadOnlyCollection<BepArrayElement> m_bepArray;
        /// <summary>
        /// BEP_array.
        /// </summary>

        public ReadOnlyCollection<BepArrayElement> BepArray
        {
            get { 
            
                // This field was marked optional in the XML, so if it is not set return an empty list
                if(m_bepArray == null)
                    m_bepArray = new ReadOnlyCollection<BepArrayElement>(new List<BepArrayElement>());
                
                return m_bepArray;
            }
            internal set { m_bepArray = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            // Decode timeslotMap
            IeIE_TimeslotMap timeslotMap = new IeIE_TimeslotMap();
            timeslotMap.Decode(frame, cursor, context);
            this.timeslotMap = timeslotMap;

            byte length_ = this.length; // Length in byte
            cursor.PushBitLimit((length_ - 5) * 8);
            try
            {
                // BepArray
                List<BepArrayElement> bepArray = new List<BepArrayElement>(104);

                int i = 0; // Used to prevent infinite loop. XML defines 104 as max size.
                while (i < 104 && cursor.BitsLeft >= 8)
                {
                    BepArrayElement element = new BepArrayElement();
                    element.Decode(frame, cursor, context);
                    bepArray.Add(element);
                    ++i;
                }
                this.m_bepArray = new ReadOnlyCollection<BepArrayElement>(bepArray);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class BepArrayElement
        {
            byte m_BEP_CV;
            /// <summary>
            /// BEP_CV.
            /// </summary>

            public byte BEP_CV
            {
                get { return m_BEP_CV; }
                internal set { m_BEP_CV = value; }
            }

            byte m_BEP_MEAN;
            /// <summary>
            /// BEP_MEAN.
            /// </summary>

            public byte BEP_MEAN
            {
                get { return m_BEP_MEAN; }
                internal set { m_BEP_MEAN = value; }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BEP_CV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                BEP_MEAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
    }
}
