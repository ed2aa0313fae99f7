/*
 * Sends text commands to a local named pipe as an output-only client. Messages are queued, the
 * pipe is connected on the first send, and every queued line is then written and flushed.
 * SendMessage reports failure as false instead of throwing, and Close ends use of the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;

namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    public class PipeSend
    {
        /// <summary>
        /// Prefix of the pipe a player reads its commands from; the player's process id follows
        /// (NORRIRAFlashPlayer opens "flashplayer" + its id). Written from that player; it stood nowhere.
        /// </summary>
        public const string SendPipePrefix = "flashplayer";

        /// <summary>
        /// Milliseconds, so a connect attempt waits up to five seconds.
        /// </summary>
        private const int ConnectionTimeOut = 5000;
        private NamedPipeClientStream pipe;
        private Queue<string> messageQueue;

        public PipeSend(String pipename)
        {
            this.pipe = new NamedPipeClientStream(".", pipename, PipeDirection.Out);

            this.messageQueue = new Queue<string>();
        }

        /// <summary>
        /// Returns false on any exception, such as a connect timeout; the message then stays queued
        /// and goes out with the next successful send.
        /// </summary>
        public bool SendMessage(String message)
        {
            bool canSend = false;
            try
            {
                lock (this.messageQueue)
                {
                    this.messageQueue.Enqueue(message);
                }

                SendPendingMessage();

                canSend = true;
            }
            catch
            {
                canSend = false;
            }

            return canSend;
            
        }

        public void Close()
        {
            this.pipe.Close();
            this.pipe.Dispose();
            this.messageQueue.Clear();
        }

        private void SendPendingMessage()
        {
            if (!pipe.IsConnected)
            {
                //Connect to pipe here. 
                //Will block until connected or the timeout elapses.
                pipe.Connect(ConnectionTimeOut);
            }

            if (pipe.IsConnected)
            {
                lock (this.messageQueue)
                {
                    // The writer is left undisposed, since disposing it would also close the pipe
                    // used by later sends.
                    StreamWriter streamWriter = new StreamWriter(this.pipe);
                    int messageCount = this.messageQueue.Count;
                    while (messageCount > 0)
                    {
                        string message = this.messageQueue.Dequeue();
                        //Send message
                        streamWriter.WriteLine(message);
                        // Flushing each line pushes it through the pipe at once instead of holding
                        // it in the writer's buffer.
                        streamWriter.Flush();

                        messageCount = this.messageQueue.Count;
                    }
                }
            }
        }
    }
}
