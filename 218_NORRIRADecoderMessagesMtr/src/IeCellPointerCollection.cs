using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Mtr
{

    /// <summary>
    /// このIEは、セルポインター情報の一部をデコードします。（セルポインターと隣接セルのリストのような）データ収集方法の1つである可能性があります。
    /// </summary>
    /// <remarks>
    /// このＩＥは、 IE mtr_cell_pointer_collection
    /// このＩＥは、,３Ｇ１Ｘ
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellPointerCollection
    {

        /// <summary>
        /// この仕様は、IS-2000から取られた。したがって、２４ＦＰＣＨにのみ適用される。
        /// </summary>
        private const int m_maximumNumberOfCells = 6;

        /// <summary>
        /// Info Element,annotation returned by preprocessor when evaluating cell_pointers
        /// </summary>
        private ReadOnlyCollection<IeCellPointerOrNeighborCell> m_cellPointers;
        /// <summary>
        /// 
        /// Decoding Rules At TR7.1.0 (and later)
        /// -The total number of occupied bytes shall not exceed +288 bytes.
        /// -If, after decoding rule above, the parameter measurement_status_mask has a mapping of
        /// true for cell_pointer_n, then the following shall be added to the decoded sequence:
        /// 36 bytes shall be decoded and placed in the fields cell_pointer_n according to the
        /// C/T-BCH DecodeData_V2
        /// for the range [1, 6]
        /// CellPointers
        /// -If, after decoding rule above, the parameter measurement_status_mask has a mapping of
        /// true for neighbour_list_n, then the following shall be added to the decoded sequence:
        /// 36 bytes shall be decoded and placed in the fields neighbour_cell_n according to
        /// C/T-BCH DecodeData_V2
        /// for the range [1, 15]
        /// NeighbourLists
        /// </summary>
        public ReadOnlyCollection<IeCellPointerOrNeighborCell> CellPointers
        {
            get
            {
                // Initialize the property
                if (m_cellPointers == null)
                {
                    this.CellPointers = new ReadOnlyCollection<IeCellPointerOrNeighborCell>(new List<IeCellPointerOrNeighborCell>());
                }

                return m_cellPointers;
            }

            internal set
            {
                m_cellPointers = value;
            }
        }

        /// <summary>
        /// IEの解析とデコードを実行する
        /// </summary>
        /// <param name="frame">[IN/OUT]このIEが解析するデータ</param>
        /// <param name="cursor">[IN/OUT]正常に解析された残りのデータを含む解析中のレコード</param>
        /// <param name="context">このデコーダメッセージの処理時に、外部ユーティリティ関数への呼び出しに渡される、情報とインスタンスへのハンドル</param>
        /// <param name="mtrFileRevision">MTRファイルのリビジョン</param>
        /// <param name="numMeasuredCells">測定した細胞の数を保持している</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mtrFileRevision, ushort numMeasuredCells)
        {
            List<IeCellPointerOrNeighborCell> cellPointers = new List<IeCellPointerOrNeighborCell>();
            //Decoding Rules
            // -If, after decoding rule above, the parameter measurement_status_mask has a mapping of
            // true for cell_pointer_n, then the following shall be added to the decoded sequence:
            // 36 bytes shall be decoded and placed in the fields cell_pointer_n according to the
            // C/T-BCH DecodeData_V2 for the range [1, 6].
            // 
            // It is enough to evaluate the number of cells measured because no information or extra
            // data needs to be extracted from any bit maps of mask parameters at the TR6.1.0 interface.
            //Expression:
            // if numMeasuredCells <= 6
            //	then measurement_status_mask(Cells 1..6)
            // else only Cell 1

            // Now we check what kind of cells/neighborcells we have. The measurement status mask 
            // must be extraced from the buffer, but withou advancing in the buffer
            var cellListOK = (numMeasuredCells <= 6);
            byte measurementStatusMask;
            if (cellListOK)
            {
                var cursorPosition = cursor.BitPosition;
                cursor.ArrayIndex += 36; // skip header
                measurementStatusMask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.BitPosition = cursorPosition; // reset
                cursor.PushBitLimit(288);
                for (int i = 0; i < numMeasuredCells; i++)
                {
                    bool isCell = ((measurementStatusMask & (1 << i)) > 0);
                    var cellPtr = new IeCellPointerOrNeighborCell();
                    cellPtr.Decode(frame, cursor, context, isCell, mtrFileRevision);
                    cellPointers.Add(cellPtr);
                }
                cursor.PopBitLimit();
            }
            else
            {
                // Data found in MTR is just crap! Skip it
                cursor.ArrayIndex += 36; // skip header
            }

            CellPointers = new ReadOnlyCollection<IeCellPointerOrNeighborCell>(cellPointers);
        }
    }
}
