using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;


namespace NORRIRA.Decoder.Messages.Mtr
{

    /// <summary>
    /// このＩＥはメジャーメントデータを含んでいるセルポインターの数をデコードする
    /// </summary>
    /// <remarks>
    /// このＩＥは、 IE mtr_measurement_data_num_measured_cells
    /// このＩＥは、,３Ｇ１Ｘ
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementDataNumMeasuredCells
    {
                
        private ushort m_numMeasuredCells;
        
        public ushort NumMeasuredCells
        {
            get
            {
                return m_numMeasuredCells;
            }

            internal set
            {
                m_numMeasuredCells = value;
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
            if (MtrFileRevision < 200)
            {
                NumMeasuredCells = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            else if (MtrFileRevision >= 200)
            {
                NumMeasuredCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
