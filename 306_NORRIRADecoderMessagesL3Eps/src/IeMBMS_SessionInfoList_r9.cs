using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// LTE-RRC:IE-MBMS-SessionInfoList-r9
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMBMS_SessionInfoList_r9
    {
        /// <summary>
        /// sequence-size
        /// ReflectionName : sequence
        /// </summary>
        byte sequenceSize;
        /// <summary>
        /// Attribute      : _sequence_1_size
        /// ReflectionName : sequence-size
        /// AttributeType : Integer [0x020] 
        /// </summary>
        public byte _sequence_1_size
        {
            get
            {
                return this.sequenceSize;
            }
            internal set
            {
                this.sequenceSize = value;
            }
        }

        /// <summary>
        /// sequence
        /// ReflectionName : IEs
        /// </summary>
        ReadOnlyCollection<IeMBMS_SessionInfo_r9> m__sequence_1;
        /// <summary>
        /// Attribute      : _sequence_1
        /// ReflectionName : IEs
        /// AttributeType : Sequence
        /// </summary>
        public ReadOnlyCollection<IeMBMS_SessionInfo_r9> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeMBMS_SessionInfo_r9>(new List<IeMBMS_SessionInfo_r9>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <summary>
        /// DecodeFrame Function
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            int num = (this._sequence_1_size > 32) ? 32 : ((int)this._sequence_1_size);
            List<IeMBMS_SessionInfo_r9> list = new List<IeMBMS_SessionInfo_r9>(num);
            for (int i = 0; i < 32 && i < this._sequence_1_size; ++i)
            {
                IeMBMS_SessionInfo_r9 ieMBMS_SessionInfo_r = new IeMBMS_SessionInfo_r9();
                ieMBMS_SessionInfo_r.Decode(frame, cursor, context);
                list.Add(ieMBMS_SessionInfo_r);
            }

            this._sequence_1 = new ReadOnlyCollection<IeMBMS_SessionInfo_r9>(list);
        }

        /// <summary>
        /// IeMBMS_SessionInfoList_r9 Constructor
        /// </summary>
        public IeMBMS_SessionInfoList_r9()
        {
        }
    }
}
