using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;


namespace NORRIRA.Decoder.Messages.Mtr
{

    /// <summary>
    /// このIEは、MTRレコードの年、月、日情報をデコードする
    /// </summary>
    /// <remarks>
    /// このＩＥは、 IE mtr_date
    /// このＩＥは、,３Ｇ１Ｘ
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMtrDate
    {
                
        private byte m_year;
                
        private byte m_month;
                
        private byte m_day;
        
        public byte year
        {
            get
            {
                return m_year;
            }

            internal set
            {
                m_year = value;
            }
        }
        public byte month
        {
            get
            {
                return m_month;
            }

            internal set
            {
                m_month = value;
            }
        }
        public byte day
        {
            get
            {
                return m_day;
            }

            internal set
            {
                m_day = value;
            }
        }

        /// <summary>
        /// IEの解析とデコードを実行する
        /// </summary>
        /// <param name="frame">[IN/OUT]このIEが解析するデータ</param>
        /// <param name="cursor">[IN/OUT]正常に解析された残りのデータを含む解析中のレコード</param>
        /// <param name="context">このデコーダメッセージの処理時に、外部ユーティリティ関数への呼び出しに渡される、情報とインスタンスへのハンドル</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            year = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            month = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            day = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
