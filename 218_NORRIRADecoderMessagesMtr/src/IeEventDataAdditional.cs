using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;


namespace NORRIRA.Decoder.Messages.Mtr
{
    /// <summary>
    /// 該ＩＥは、そのイベントによって異なるデータを保持する情報要素のうち、そのイベントの追加のデータをデコードする
    /// </summary>
    /// <remarks>
    /// 該ＩＥは、 IE mtr_event_data
    /// 該ＩＥは、,３Ｇ１ＸＭＴＲ
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEventDataAdditional
    {
                /// <summary>
        /// Info Element,annotation returned by preprocessor when evaluating cell_pointers
        /// </summary>
        private ReadOnlyCollection<IeCellPointerWithRanking> m_cellPointers;
                /// <summary>
        /// Info Element,annotation returned by preprocessor when evaluating cause_codes
        /// </summary>
        private ReadOnlyCollection<IeMtrCandidateCauseCode> m_causeCodes;
        
        /// <summary>
        /// Info Element,annotation returned by preprocessor when evaluating high_handover_rate_indicator
        /// </summary>
        private byte m_highHandoverRateIndicator;
        
        public ReadOnlyCollection<IeCellPointerWithRanking> CellPointers
        {
            get
            {
                if (m_cellPointers == null)
                {
                    this.CellPointers = new ReadOnlyCollection<IeCellPointerWithRanking>(new List<IeCellPointerWithRanking>());
                }

                return m_cellPointers;
            }

            internal set
            {
                m_cellPointers = value;
            }
        }
        public ReadOnlyCollection<IeMtrCandidateCauseCode> CauseCodes
        {
            get
            {
                if (m_causeCodes == null)
                {
                    this.CauseCodes = new ReadOnlyCollection<IeMtrCandidateCauseCode>(new List<IeMtrCandidateCauseCode>());
                }

                return m_causeCodes;
            }

            internal set
            {
                m_causeCodes = value;
            }
        }
        
        public byte HighHandoverRateIndicator
        {
            get
            {
                return m_highHandoverRateIndicator;
            }

            internal set
            {
                m_highHandoverRateIndicator = value;
            }
        }

                /// <summary>
        /// IEの解析とデコードを実行する
        /// </summary>
        /// <param name="frame">[IN/OUT]このIEが解析するデータ</param>       
        /// <param name="cursor">[IN/OUT]正常に解析された残りのデータを含む解析中のレコード</param>
        /// <param name="context">このデコーダメッセージの処理時に、外部ユーティリティ関数への呼び出しに渡される、情報とインスタンスへのハンドル</param>
        /// <param name="mtrFileRevision">MTRファイルのリビジョン</param>
        /// <param name="eventCode">イベントコード</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mtrFileRevision, ushort eventCode)
        {
            cursor.BitPosition += 16;
            // CellPointers

            var numPointers = GetNumberOfCellPointers(eventCode);

            // Decoding Rules
            // At TR6.1.2
            // -	The total number of occupied bytes shall meet the condition: processed_bytes
            //<=+224 bytes.
            // -	If, after decoding rule above, the parameter event_code has a value where the
            // associated entry in the Number of Cell Pointers column is 1 or higher, then the
            // following shall be added to the decoded sequence: In 8 byte steps a sequence of
            // [number_of_cell_pointers] shall be decoded and placed in the field “Cell
            // pointers”. Decoding shall be done according to the format for the IE CellPointer
            // and the NORRIRA Investigation Support shall read the references that occur in the
            // CellPointer.
            // At TR6.2.2
            // -	The total number of occupied bytes shall meet the condition: processed_bytes
            //<=+224 bytes.
            // -	If, after decoding rule above, the parameter event_code has a value where the
            // associated entry in the Number of Cell Pointers column is 1 or higher, then the
            // following shall be added to the decoded sequence: In 8 byte steps a sequence of
            // [number_of_cell_pointers] shall be decoded and placed in the field “Cell
            // pointers”. Decoding shall be done according to the format for the IE CellPointerWithRanking
            // and the NORRIRA Ésupport shall read the references that occur in the 
            // CellPointerWithRanking
            // In the rule set TR6.1.2 IF there are more than 7 cell pointers the IE CellPointerWithRanking
            // is needed, but since the support for TR6.1.2 has been removed from NORRIRA Investigation we
            // assume that there are only 7 cell pointers
            // TR6.2.1 contains the same rules as TR6.1.2 - we have no intention to support it.
            cursor.PushBitLimit(224);
            var cellPointers = new List<IeCellPointerWithRanking>();
            for (int i = 0; i < numPointers; i++)
            {
                var cellPtr = new IeCellPointerWithRanking();
                cellPtr.Decode(frame, cursor, context, mtrFileRevision);
                cellPointers.Add(cellPtr);
            }
            CellPointers = new ReadOnlyCollection<IeCellPointerWithRanking>(cellPointers);
            cursor.PopBitLimit();
            // Now for the rest of the data
            //Decoding Rules
            // If parameter high_handover_rate_indicator has a mapping of true then the
            // following shall be added to the decoded sequence: 1 byte shall be decoded and
            // placed in the field “High Handover Rate Indicator”.
            cursor.PushBitLimit(112);
            var causeCodes = new List<IeMtrCandidateCauseCode>();
            for (int i = 0; i < numPointers; i++)
            {
                var causeCode = new IeMtrCandidateCauseCode();
                causeCode.Decode(frame, cursor, context, mtrFileRevision);
                causeCodes.Add(causeCode);
            }
            CauseCodes = new ReadOnlyCollection<IeMtrCandidateCauseCode>(causeCodes);
            cursor.PopBitLimit();
            HighHandoverRateIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.BitPosition += 152;
        }

                /// <summary>
                /// Note! The values for the events 47 to 53 originates from an official pdf file for MTR for WCDMA...
                /// </summary>
        private int GetNumberOfCellPointers(ushort eventCode)
        {
            int numPointers;
            if (eventCode < 28)
                numPointers = 0;
            else if (eventCode <= 33)
                numPointers = 34 - eventCode;
            else if (eventCode == 53)
                numPointers = 7;
            else
                numPointers = 0;

            return numPointers;
        }
    }
}
