/*
 * Merges several log sources into one time-ordered sequence. Sources form a singly linked list
 * through LogSource.Next, sorted by each source's CurrentTime. Each step takes the head, sets the
 * context time, processes its record, reads its next record and reinserts it. Sources passed to
 * Add wait in a buffer until the next ProcessNextRecord, and any source whose ReadNextRecord fails
 * is closed and leaves the list.
 */
using System;
using System.Collections.Generic;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    internal class LogSourceList
    {
        private LogSource head;
        private ParseContext context;
        private int endCounter;
        private readonly List<LogSource> newSources = new List<LogSource>();

        public LogSourceList(ParseContext context)
        {
            this.context = context;
        }

        public LogSource Head
        {
            get
            {
                return head;
            }
        }

        public void Add(LogSource source)
        {
            newSources.Add(source);
        }

        /// <summary>
        /// Enqueues a new log source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns><c>false</c> if the source does not produce more frames (e.g. gps.bpp)</returns>
        private bool Enqueue(LogSource source)
        {
            if (!source.ReadNextRecord())
            {
                source.Close();
                return false;
           }

            DateTime nextTime = source.CurrentTime;

            if(head == null)
            {
                // newSources is cleared only after the whole buffer is enqueued, so this holds
                // only when a source is re-enqueued after processing; a GpsLogSource that would be
                // the sole source left is closed then.
                if (newSources.Count == 0 && source is GpsLogSource)
                {
                    source.Close();
                    return false;
                } 
                source.Next = null;
                head = source;
            }
            else if (head.CurrentTime > nextTime)
            {
                source.Next = head;
                head = source;
            }
            else
            {
                LogSource cur = head;
                while (cur.Next != null)
                {
                    // Strict comparisons here and at the head place a source after others with the
                    // same time, so ties keep arrival order.
                    if (cur.Next.CurrentTime > nextTime)
                    {
                        source.Next = cur.Next;
                        cur.Next = source;
                        return true;
                    }
                    cur = cur.Next;
                }
                source.Next = null;
                cur.Next = source;
            }
            return true;
        }

        public bool ProcessNextRecord()
        {
            // Add all new incoming sources to the queue.
            if (newSources.Count > 0)
            {
                foreach (LogSource i in newSources)
                {
                    Enqueue(i);
                }
                newSources.Clear();
                endCounter = 0;
            }

            // Check if there are still logSources waiting in the queue.
            if (head == null)
            {
                return false;
            }

            LogSource record = head;
            // The head is unlinked before processing so Enqueue can reinsert it at its new
            // position.
            head = head.Next;

            context.CurrentTime = record.CurrentTime;
            record.ProcessRecord();

            // A source with no further record is closed and dropped here.
            Enqueue(record);

            return (head != null);
        }
    }
}
