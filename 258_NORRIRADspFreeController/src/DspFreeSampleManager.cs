using System;
using System.IO;
using System.Collections.Generic;

namespace NORRIRA.DspFreeController
{
    #region [DspFreeSampleManager]

    /// <summary>
    /// DspFreeSampleManager : 하나의 샘플을 사용하는 스테이트 머신
    /// [요약]
    /// 하나의 샘플을 사용하는 스테이트 머신
    /// 음원 샘플은 iDspFreeSystem3에서 지원하는 형식만 지원함    
    /// </summary>
    internal class DspFreeSampleManager : IDisposable
    {
        #region [Member Varialbles]

        private Dictionary<int, DspFreeSample> m_sampleList;
        private DspFreeSample m_currentSample;
        private bool m_disposed;

        #endregion

        #region [Dispose Handlers]

        /// <summary>
        /// 관리자의 모든 리소스를 해제
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region [Constructors and Destructors]

        /// <summary>
        /// 스테이트 머신 관리자의 모든 리소스를 해제
        /// </summary>
        /// <param name="disposing">
        /// 파이널라이져로부터 호출되면 False, Dispose로 부터 호출되면 True
        /// </param>
        private void Dispose(bool disposing)
        {
            // Only the current sample is disposed. The others are just dropped from the list, and
            // the flag is set even on a finalizer call.
            if (!(m_disposed) && disposing)
            {
                if (m_sampleList != null && m_sampleList.Count > 0)
                {
                    m_sampleList.Clear();
                }

                if (m_currentSample != null)
                {
                    m_currentSample.Dispose();
                }

                m_sampleList = null;
                m_currentSample = null;
            }

            m_disposed = true;
        }

        /// <summary>
        /// 새로운 상태를 추가하는 생성자
        /// </summary>
        public DspFreeSampleManager()
        {
            m_sampleList = new Dictionary<int, DspFreeSample>();
        }

        #endregion       

        #region [Internal Methods]

        /// <summary>
        /// 샘플 파일 정보를 구성하여 관리자에 추가
        /// </summary>
        /// <param name="fileName">추가할 샘플 파일 절대 경로</param>
        /// <returns>성공시 True, 실패시 False</returns>
        internal bool Add(string fileName)
        {
            bool ret = false;

            if (m_sampleList == null)
            {
                m_sampleList = new Dictionary<int, DspFreeSample>();
            }

            DspFreeSampleFile file = DspFreeSampleFormat.Open(fileName);
            if (file != null)
            {
                DspFreeSample sample = new DspFreeSample(file.Name, (int)file.SampleRate);

                // The sample is added only if the file closes cleanly, so a file that fails to
                // close is not registered.
                if (file.Close())
                {
                    // Keys are the insertion order 0, 1, 2 and so on, and only Clear resets them.
                    // Adding the same file twice gives it a second key.
                    m_sampleList.Add(m_sampleList.Count, sample);
                    // This keeps the samples in a ring: the previous last sample now points to the
                    // new one, and the new one points back to key 0. A single sample's Next is
                    // never set here.
                    if (m_sampleList.Count > 1)
                    {
                        m_sampleList[m_sampleList.Count - 2].Next = sample;
                        m_sampleList[m_sampleList.Count - 1].Next = m_sampleList[0];
                    }

                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// 전체 샘플에 묵음 시간만큼 추가
        /// </summary>
        /// <param name="second">추가할 시간(Second)</param>
        /// <returns>성공시 True, 실패시 False</returns>
        internal bool InsertSilent(int second)
        {
            bool ret = false;

            if (m_sampleList != null && m_sampleList.Count > 0)
            {
                // Files are processed in key order and the loop stops at the first failure. Files
                // before that one stay changed, and an empty list returns false.
                foreach (KeyValuePair<int, DspFreeSample> pair in m_sampleList)
                {
                    ret = InsertSilent(pair.Value.Name, pair.Value.SampleRate, second);
                    if (!(ret))
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 전체 샘플에 묵음 시간만큼 제거
        /// </summary>
        /// <param name="second">제거할 시간(Second)</param>
        /// <returns>성공시 True, 실패시 False</returns>
        internal bool RemoveSilent(int second)
        {
            bool ret = false;

            if (m_sampleList != null && m_sampleList.Count > 0)
            {
                // This stops at the first failure, like InsertSilent. Earlier files keep their
                // shortened data.
                foreach (KeyValuePair<int, DspFreeSample> pair in m_sampleList)
                {
                    ret = RemoveSilent(pair.Value.Name, pair.Value.SampleRate, second);
                    if (!(ret))
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 관리자 해제
        /// 설정한 모든 샘플 파일 정보를 해제
        /// </summary>
        /// <returns>성공시 True, 실패시 False</returns>
        internal bool Clear()
        {
            bool ret = false;

            // An empty list returns false, even though nothing is left to clear.
            if (m_sampleList != null && m_sampleList.Count > 0)
            {
                m_sampleList.Clear();
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// 관리자에 등록된 정보를 포함하여 모든 샘플 파일과 정보를 시스템에서 삭제
        /// </summary>
        /// <returns>성공시 True, 실패시 False</returns>
        internal bool Delete()
        {
            bool ret = false;

            if (m_sampleList != null)
            {
                if (m_sampleList.Count > 0)
                {
                    // Files are removed from disk, but their entries stay in the list. The result
                    // is true even when none of the files existed.
                    foreach (KeyValuePair<int, DspFreeSample> pair in m_sampleList)
                    {
                        if (File.Exists(pair.Value.Name))
                        {
                            File.Delete(pair.Value.Name);
                        }
                    }

                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// 하이라이트 - 특정 샘플의 셈플 레이트 값을 가져옴
        /// </summary>
        /// <param name="index">샘플 인덱스</param>
        /// <returns>성공시 샘플 레이트 값, 실패시 -1</returns>
        internal int GetSampleRate(int index)
        {
            int ret = -1;

            if (m_sampleList != null)
            {
                if (m_sampleList.Count > 0)
                {
                    foreach (KeyValuePair<int, DspFreeSample> pair in m_sampleList)
                    {
                        // The key is matched exactly. -1 means the index is not registered.
                        if (pair.Key.CompareTo(index) == 0)
                        {
                            ret = pair.Value.SampleRate;
                            break;
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 하이라이트 - 특정 샘플의 길이 값을 가져옴
        /// </summary>
        /// <param name="index">샘플 인덱스</param>
        /// <returns> 성공시 샘플 길이 값, 실패시 'new TimeSpan()'의 값</returns>
        internal TimeSpan GetSampleLength(int index)
        {
            // A missing index, or a file that no longer exists, leaves this as zero length.
            TimeSpan trackLen = new TimeSpan();

            if (m_sampleList != null)
            {
                if (m_sampleList.Count > 0)
                {
                    foreach (KeyValuePair<int, DspFreeSample> pair in m_sampleList)
                    {
                        if (pair.Key.CompareTo(index) == 0)
                        {
                            // Length is always computed as mono, whatever the file holds.
                            DspFreeSampleManager.GetPCMLen(pair.Value.Name, pair.Value.SampleRate, DspFreeAudioMode.Mono, out trackLen);
                            break;
                        }
                    }
                }
            }

            return (trackLen);
        }

        /// <summary>
        /// 하이라이트 - 특정 샘플의 인덱스 값을 가져옴
        /// </summary>
        /// <param name="fileName">샘플의 전체경로+이름</param>
        /// <returns>성공시 인덱스 값, 실패시 -1</returns>
        internal int GetSampleIndex(string fileName)
        {
            int ret = -1;

            if (m_sampleList != null)
            {
                if (m_sampleList.Count > 0)
                {
                    foreach (KeyValuePair<int, DspFreeSample> pair in m_sampleList)
                    {
                        // Paths are compared ordinal and case-insensitive, and the first match
                        // wins.
                        if ((String.Compare(pair.Value.Name, fileName, StringComparison.OrdinalIgnoreCase)) == 0)
                        {
                            ret = pair.Key;
                            break;
                        }
                    }
                }
            }

            return ret;
        }

        #endregion

        #region [Internal Properties]

        /// <summary>
        /// 인덱스 방식을 통한 샘플 리스트의 PCM 파일 참조
        /// </summary>
        /// <param name="index">인덱스</param>
        /// <returns>성공시 해당 샘플의 PCM 파일, 실패시 빈 문자열</returns>
        internal string this[int index]
        {
            get
            {
                string ret = string.Empty;

                if (m_sampleList != null)
                {
                    if (m_sampleList.Count > 0)
                    {
                        if (m_sampleList.ContainsKey(index))
                        {
                            // This returns the sample's ToPcm value, not its Name. A missing key
                            // gives an empty string.
                            ret = m_sampleList[index].ToPcm;
                        }
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// 관리자에 등록된 샘플 파일의 수
        /// </summary>
        internal int Count
        {
            get
            {
                int ret = 0;

                if (m_sampleList != null)
                {
                    if (m_sampleList.Count > 0)
                    {
                        ret = m_sampleList.Count;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// 현재 스테이트의 정보를 반환
        /// </summary>
        internal DspFreeSample Current
        {
            set
            {
                m_currentSample = value;
            }
            get
            {
                DspFreeSample ret = null;

                // With an empty list this returns null, even if a sample was assigned.
                if (m_sampleList != null && m_sampleList.Count > 0)
                {
                    // When no sample is set, the current one defaults to key 0.
                    if (m_currentSample == null)
                        m_currentSample = m_sampleList[0];

                    ret = m_currentSample;
                }

                return ret;
            }
        }        

        #endregion

        #region [Private Static Methods]

        /// <summary>
        /// PCM 파일의 길이 정보를 가져오는 메서드
        /// </summary>
        /// <param name="pcmFile">PCM 파일의 경로</param>
        /// <param name="pcmSampleRate">PCM 파일의 샘플레이트</param>
        /// <param name="audioMode">오디오 모드 (Mono = 1, Stereo = 2)</param>
        /// <param name="pcmLen">PCM 파일의 시간 길이 값</param>
        /// <returns>성공시 0, 실패시 -1 반환</returns>
        static int GetPCMLen(string pcmFile, int pcmSampleRate, DspFreeAudioMode audioMode, out TimeSpan pcmLen)
        {
            int ret = -1;
            pcmLen = new TimeSpan();

            if (File.Exists(pcmFile))
            {
                FileStream fs = SecureFile.Open(pcmFile, FileMode.Open, FileAccess.Read);
                if (fs != null)
                {
                    double pcmFileSize = fs.Length;
                    // Seconds = bytes / (rate × channels × 2 bytes per sample) + 1, so one extra
                    // second is always added. For 64000 bytes at 16000 Hz mono: 64000 / 32000 + 1
                    // = 3 s.
                    double pcmPlayTime = (1.0 / pcmSampleRate * pcmFileSize) / ((int)audioMode * 2) + 1;
                    fs.Close();
                    ret = 0;
                    // TimeSpan counts 10^7 ticks per second, so 3 s becomes 30000000 ticks.
                    pcmLen = new TimeSpan((long)(pcmPlayTime * Math.Pow(10.0, 7.0)));
                }
            }

            return ret;
        }

        /// <summary>
        /// 주어진 샘플에 묵음 시간만큼 추가
        /// </summary>
        /// <param name="filename">묵음 시간만큼 추가할 샘플의 파일명(경로 포함)</param>
        /// <param name="rate">샘플레이트</param>
        /// <param name="second">추가할 시간(Second)</param>
        /// <returns>성공시 True, 실패시 False</returns>
        static bool InsertSilent(string filename, int rate, int second)
        {
            bool ret = false;

            int nChannel = 2;
            TimeSpan slTime = new TimeSpan((long)(second * Math.Pow(10.0, 7.0)));
            double dTotalTime = slTime.TotalMilliseconds * Math.Pow(10.0, -3.0);
            double temp = 1.0 / rate;
            // With nChannel at 2 the size is second × rate × 2 bytes. One second at 8000 Hz gives
            // 16000 bytes, which is 8000 16-bit samples.
            int nTotalSize = (int)(dTotalTime / temp * nChannel);
            Byte[] target = new byte[nTotalSize];
            Int16[] silentSample = new short[nTotalSize / 2];

            for (int i = 0; i < nTotalSize / 2; i++)
            {
                float MID = 0.0f;
                silentSample[i] = (Int16)MID;
            }

            // Each 16-bit sample is stored low byte first. All values are zero, so every byte is
            // zero.
            for (int i = 0; i < silentSample.Length; i++)
            {
                target[2 * i] = (byte)(silentSample[i] & 0x00FF);
                target[2 * i + 1] = (byte)((silentSample[i] & 0xFF00) >> 8);
            }

            DspFreeSampleFile dspFile = DspFreeSampleFormat.Open(filename);

            if (dspFile != null)
            {
                dspFile.AccessRight = FileAccess.ReadWrite;
                // The buffer holds the current data followed by the silence. The whole file is
                // rewritten from the start, so the silence ends up at the end.
                Byte[] block = new byte[nTotalSize + dspFile.Length];
                dspFile.Read(block, 0, (int)(dspFile.Length));
                Array.Copy(target, 0, block, (int)dspFile.Length, nTotalSize);

                dspFile.Rewind();
                dspFile.Write(block, 0, block.Length);

                if (dspFile.Close())
                {
                    ret = true;
                }
            }          

            return ret;
        }

        /// <summary>
        /// 주어진 샘플에 묵음 시간만큼 제거
        /// </summary>
        /// <param name="filename">필터를 설정할 샘플의 파일명(경로 포함)</param>
        /// <param name="rate">샘플레이트</param>
        /// <param name="second">제거할 시간(Second)</param>
        /// <returns>성공시 True, 실패시 False</returns>
        static bool RemoveSilent(string filename, int rate, int second)
        {
            bool ret = false;

            int nChannel = 2;
            TimeSpan slTime = new TimeSpan((long)(second * Math.Pow(10.0, 7.0)));
            double dTotalTime = slTime.TotalMilliseconds * Math.Pow(10.0, -3.0);
            double temp = 1.0 / rate;
            // This uses the same size rule as InsertSilent. second × rate × 2 must not be larger
            // than the file length, or the buffer size below goes negative.
            int nTotalSize = (int)(dTotalTime / temp * nChannel);

            DspFreeSampleFile dspFile = DspFreeSampleFormat.Open(filename);

            if (dspFile != null)
            {
                dspFile.AccessRight = FileAccess.ReadWrite;
                // Only the leading Length − nTotalSize bytes are read back and written from the
                // start, so the trailing bytes are the ones dropped.
                Byte[] block = new byte[dspFile.Length - nTotalSize];
                dspFile.Read(block, 0, (int)(dspFile.Length) - nTotalSize);

                dspFile.Rewind();
                dspFile.Write(block, 0, block.Length);

                if (dspFile.Close())
                {
                    ret = true;
                }
            }

            return ret;
        }

        #endregion
    }

    #endregion

    #region [Generic StateMachine Class]

    /// <summary>
    /// StateMachine : (Generic)State Machine
    /// [요약]
    /// 품질 평가 실행과 흐름을 관리하는 사용자 정의의 스테이트를 일정한 형태로 관리하는 범용 스테이트 머신
    /// </summary>
    internal abstract class StateMachine<TState>
    {
        #region [Member Variables]
        /// <summary>
        /// This stays null until Init, Process or Terminate is called. Go or CurrentState before
        /// that throws.
        /// </summary>
        IEnumerator<TState> m_enumerator;
        #endregion

        #region [Initializing, Processing, Terminating Methods]

        /// <summary>
        /// 초기화 스테이트를 진행하는 메서드
        /// </summary>
        protected void Init()
        {
            // Each phase replaces the enumerator and moves it to its first state, so CurrentState
            // is valid right away when the sequence is not empty.
            m_enumerator = InitStates().GetEnumerator();
            m_enumerator.MoveNext();
        }

        /// <summary>
        /// 처리 스테이트를 진행하는 메서드
        /// </summary>
        protected void Process()
        {
            m_enumerator = ProcessStates().GetEnumerator();
            m_enumerator.MoveNext();

        }

        /// <summary>
        /// 종료 스테이트를 진행하는 메서드
        /// </summary>
        protected void Terminate()
        {
            m_enumerator = TerminateStates().GetEnumerator();
            m_enumerator.MoveNext();
        }

        /// <summary>
        /// 다음 스테이트로 넘어가는 메서드
        /// </summary>
        protected void Go()
        {
            // The MoveNext result is ignored, so callers get no signal that the phase has run out
            // of states.
            m_enumerator.MoveNext();
        }

        /// <summary>
        /// 현재 스테이트를 독출하는 메서드
        /// </summary>
        internal TState CurrentState
        {
            get { return m_enumerator.Current; }
        }

        #endregion

        #region [Abstract Methods]        

        /// <summary>
        /// 초기화 스테이트 메서드
        /// </summary>
        /// <returns>초기화 스테이트 리턴</returns>
        protected abstract IEnumerable<TState> InitStates();

        /// <summary>
        /// 처리 스테이트 메서드
        /// </summary>
        /// <returns>처리 스테이트 리턴</returns>
        protected abstract IEnumerable<TState> ProcessStates();

        /// <summary>
        /// 종료 스테이트 메서드
        /// </summary>
        /// <returns>종료 스테이트 리턴</returns>
        protected abstract IEnumerable<TState> TerminateStates();

        #endregion
    }

    #endregion
}
