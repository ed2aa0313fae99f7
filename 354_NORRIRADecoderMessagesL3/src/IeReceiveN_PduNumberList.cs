using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeReceiveN-PDU Number List</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeReceiveN_PduNumberList
    {

        public byte Length { get; internal set; }

        private ReadOnlyCollection<ReceiveN_PduNumberValuesElement> m_receiveN_PduNumberValues;
        public ReadOnlyCollection<ReceiveN_PduNumberValuesElement> ReceiveN_PduNumberValues
        {
            get
            {
                if (m_receiveN_PduNumberValues == null)
                {
                    m_receiveN_PduNumberValues = new ReadOnlyCollection<ReceiveN_PduNumberValuesElement>(new List<ReceiveN_PduNumberValuesElement>());
                }
                return m_receiveN_PduNumberValues;
            }
            internal set { m_receiveN_PduNumberValues = value; }
        }
        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try
            {
                List<ReceiveN_PduNumberValuesElement> receiveN_PduNumberValuesTemp = new List<ReceiveN_PduNumberValuesElement>((((Length * 8) / 12) <= 170 ? ((Length * 8) / 12) : 170));
                for (int i = 0; (i < 170 && (i < ((Length * 8) / 12))); i++)
                {
                    ReceiveN_PduNumberValuesElement receiveN_PduNumberValuesElementTemp = new ReceiveN_PduNumberValuesElement();
                    receiveN_PduNumberValuesElementTemp.Decode(frame, cursor, context);
                    receiveN_PduNumberValuesTemp.Add(receiveN_PduNumberValuesElementTemp);
                }
                this.ReceiveN_PduNumberValues = new ReadOnlyCollection<ReceiveN_PduNumberValuesElement>(receiveN_PduNumberValuesTemp);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        ///<summary>
        /// Helper class for ReceiveN_PduNumberValuesElement elements.
        ///</summary>
        [SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class ReceiveN_PduNumberValuesElement
        {

            public byte Nsapi { get; internal set; }

            public byte ReceiveN_PduNumberValue { get; internal set; }
            ///<summary>
            /// Operation to decode the content of the information element.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                Nsapi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                ReceiveN_PduNumberValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
