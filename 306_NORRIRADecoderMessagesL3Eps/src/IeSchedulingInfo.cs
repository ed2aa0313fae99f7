/*
 * Decodes a scheduling entry in two steps. First a periodicity value is read directly from the
 * frame. Then a SIB mapping info element is decoded from the same cursor right after it.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSchedulingInfo
    {
        /// <summary>
        /// Raw periodicity code as read from the frame; no conversion into a time period happens
        /// here.
        /// </summary>
        private byte si_Periodicity_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public byte si_Periodicity
        {
            get
            {
                return si_Periodicity_backingField;
            }
            internal set
            {
                si_Periodicity_backingField = value;
            }
        }

        private IeSIB_MappingInfo sib_MappingInfo_backingField;

        /// <summary>
        /// Version: 0
        /// </summary>
        public IeSIB_MappingInfo sib_MappingInfo
        {
            get
            {
                return sib_MappingInfo_backingField;
            }
            internal set
            {
                sib_MappingInfo_backingField = value;
            }
        }

        /// <summary>
        /// Version: 0
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This read must come first because the mapping info starts where it leaves the
            // cursor. The value, read with width argument 3, is narrowed to a byte.
            si_Periodicity = ((byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            IeSIB_MappingInfo tmp0 = new IeSIB_MappingInfo();
            tmp0.Decode(frame, cursor, context);
            sib_MappingInfo = tmp0;
        }
    }
}
