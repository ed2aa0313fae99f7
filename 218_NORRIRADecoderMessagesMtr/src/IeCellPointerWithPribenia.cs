using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Mtr
{

    /// <summary>
    /// このIEは、CellPointerWithCgiをデコードします
    /// </summary>
    /// <remarks>
    /// このＩＥは、 IE mtr_cell_pointer_with_pribenia
    /// このＩＥは、,３Ｇ１Ｘ
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellPointerWithPribenia
    {
        
        private IeCellPointer m_cellPointer;
        
        private IePribeniaUtranId m_pribeniaUtranId;
        
        public IeCellPointer CellPointer
        {
            get
            {
                return m_cellPointer;
            }

            internal set
            {
                m_cellPointer = value;
            }
        }

        public IePribeniaUtranId PribeniaUtranId
        {
            get
            {
                return m_pribeniaUtranId;
            }

            internal set
            {
                m_pribeniaUtranId = value;
            }
        }

        /// <summary>
        /// IEの解析とデコードを実行する
        /// </summary>
        /// <param name="frame">[IN/OUT]このIEが解析するデータ</param>
        /// <param name="cursor">[IN/OUT]正常に解析された残りのデータを含む解析中のレコード</param>
        /// <param name="context">このデコーダメッセージの処理時に、外部ユーティリティ関数への呼び出しに渡される、情報とインスタンスへのハンドル</param>
        /// <param name="MtrFileRevision">MTRファイルのリビジョン</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MtrFileRevision)
        {
            var cellPointer = new IeCellPointer();
            cellPointer.Decode(frame, cursor, context, MtrFileRevision);
            this.CellPointer = cellPointer;
            var pribeniaUtranId = new IePribeniaUtranId();
            pribeniaUtranId.Decode(frame, cursor, context, MtrFileRevision);
            this.PribeniaUtranId = pribeniaUtranId;
        }
    }
}
