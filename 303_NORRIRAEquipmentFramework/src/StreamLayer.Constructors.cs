using System.IO;

namespace NORRIRA.Equipment.Framework {

    // The constructor that StreamLayer's other constructors hand on to.
    public partial class StreamLayer {

        static StreamLayer() {
            s_emptyDataReceivedHandler = OnEmptyDataReceived;
            s_emptyErrorReceivedHandler = OnEmptyErrorReceived;
        }

        public StreamLayer(string name, Stream input, Stream output, int capacity) {
            m_syncRoot = new object();
            m_name = name;
            m_capacity = capacity;
            m_dataReceived = s_emptyDataReceivedHandler;
            m_errorReceived = s_emptyErrorReceivedHandler;
            WriteStream = output;
            ReadStream = input;
        }
    }
}
