using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// 5.2.2.5.1.17 - UL_MAP_Burst_Profile_IE
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapBurstProfileIe
    {
        #region Properties

        /// <summary>
        /// CID
        /// </summary>
        public UInt16 Cid { get; internal set; }

        /// <summary>
        /// UIUC
        /// </summary>
        public UInt16 Uiuc { get; internal set; }

        /// <summary>
        /// Duration
        /// </summary>
        public UInt16 Duration { get; internal set; }

        /// <summary>
        /// Repetition Coding Indication
        /// </summary>
        public IeRepCodingIndType RepCodingInd { get; internal set; }

        /// <summary>
        /// Slot offset
        /// </summary>
        public UInt16 SlotOffset { get; internal set; }

        #endregion

        #region Method: public Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var dummyRepeating = new IeRepCodingIndType();
            dummyRepeating.Decode(frame, cursor, context);
            RepCodingInd = dummyRepeating;
            SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
