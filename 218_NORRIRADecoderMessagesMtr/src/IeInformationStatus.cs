using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;


namespace NORRIRA.Decoder.Messages.Mtr
{

    /// <summary>
    /// このＩＥは、情報の状態をデコードする
    /// </summary>
    /// <remarks>
    /// このＩＥは、 IE mtr_information_status
    /// このＩＥは、,３Ｇ１Ｘ
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInformationStatus
    {
                
        private byte m_newMeasurementData;
                
        private byte m_channelChangeExecuting;
                
        private byte m_measurementValidityLevel;
                
        private bool m_isMsPowerValid;
                
        private bool m_isBsPowerValid;
                
        private bool m_isUlDtxValid;
                
        private bool m_isUlRxLevValid;
                
        private bool m_isUlRxQualValid;

                
        private bool m_isTaValid;
        
        public byte NewMeasurementData
        {
            get
            {
                return m_newMeasurementData;
            }

            internal set
            {
                m_newMeasurementData = value;
            }
        }
        public byte ChannelChangeExecuting
        {
            get
            {
                return m_channelChangeExecuting;
            }

            internal set
            {
                m_channelChangeExecuting = value;
            }
        }
        public byte MeasurementValidityLevel
        {
            get
            {
                return m_measurementValidityLevel;
            }

            internal set
            {
                m_measurementValidityLevel = value;
            }
        }
        public bool IsMsPowerValid
        {
            get
            {
                return m_isMsPowerValid;
            }

            private set
            {
                m_isMsPowerValid = value;
            }
        }
        public bool IsBsPowerValid
        {
            get
            {
                return m_isBsPowerValid;
            }

            private set
            {
                m_isBsPowerValid = value;
            }
        }
        public bool IsUlDtxValid
        {
            get
            {
                return m_isUlDtxValid;
            }

            private set
            {
                m_isUlDtxValid = value;
            }

        }

        public bool IsUlRxLevValid
        {
            get
            {
                return m_isUlRxLevValid;
            }

            private set
            {
                m_isUlRxLevValid = value;
            }

        }

        public bool IsUlRxQualValid
        {
            get
            {
                return m_isUlRxQualValid;
            }

            private set
            {
                m_isUlRxQualValid = value;
            }

        }
        public bool IsTaValid
        {
            get
            {
                return m_isTaValid;
            }

            private set
            {
                m_isTaValid = value;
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
            // 全てのデータのための深淵のビット
            NewMeasurementData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ChannelChangeExecuting = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            MeasurementValidityLevel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            // 決定規則（更新）
            bool value = MeasurementValidityLevel <= 1;

            IsTaValid = value;
            IsMsPowerValid = value;
            IsBsPowerValid = IsUlDtxValid = IsUlRxLevValid = IsUlRxQualValid = MeasurementValidityLevel <= 2;

            return;
        }
    }
}
