/*
 * Keeps a queue of actions in which only the first may run. Add and AddRange start an action when
 * it becomes the head of an empty list. Remove takes an action out and starts the new head if that
 * head is still New, so actions run one after another in order. A one-shot empty handler fires
 * when Remove or Clear empties the list, or at once if it is registered on an empty list.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Equipment.MIVOTO.TVP.Actions;
using T = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.MIVOTO.TVP
{
    /// <summary>
    /// List that computes actionqueues for CommonControl and CommonMeasure 
    /// </summary>
    internal class TvpActionList
    {
        object m_lock;
        List<TvpAction> m_list;
        /// <summary>
        /// Called at most once per registration, because SignalEmptyList clears it after calling
        /// it.
        /// </summary>
        Action onEmptyHandler;

        /// <summary>
        /// Returns the action that is allowed to execute
        /// </summary>
        internal TvpAction CurrentAction
        {
            get
            {
                TvpAction res = null;
                lock (m_lock)
                {
                    if (m_list.Count > 0)
                    {
                        res = m_list[0];
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Adds an action to the end of the list. If the list is empty it will
        /// be executed, otherwise the action will be handled when its turn comes.
        /// </summary>
        internal void Add(TvpAction action)
        {
            bool needToExecute = false;
            lock (m_lock)
            {
                m_list.Add(action);
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, T.ActionExecution, "Added one action to action queue, count = {0}", m_list.Count);
                // A count of 1 means the list was empty before, so the new action is the head and
                // is started; otherwise it waits for Remove.
                if (m_list.Count == 1)
                {
                    needToExecute = true;
                }
                else if ( m_list.Count > 0 && m_list[0].State == TvpAction.ActionState.New)
                {
                    Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, T.Error, "An action was added 'ontop' of another executing action! Action will be queued, but there might be a potential error here, e.g. the current action might abort signalling failure to the channel, even though it should be ok!");
                }
            }
            if (needToExecute)
            {
                action.Execute();
            }
        }

        internal void AddRange(List<TvpAction> actions)
        {
            TvpAction action = null;
            lock (m_lock)
            {
                // Only the first new action is started, and only if the list was empty. Adding 3
                // actions to an empty list executes the first and leaves 2 waiting, while an empty
                // input starts nothing.
                action = (m_list.Count == 0 && actions.Count > 0 ? actions[0] : null);
                m_list.AddRange(actions);
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, T.ActionExecution, "Added actions to action queue, count = {0}", m_list.Count);
            }
            if (action != null)
            {
                action.Execute();
            }
        }

        /// <summary>
        /// Removes an action and, if the action now first in the list has not
        /// been started yet, executes it.
        /// </summary>
        internal bool Remove(TvpAction action)
        {
            bool res = false;
            TvpAction newCurrentAction = null;
            lock (m_lock)
            {
                res = m_list.Remove(action);
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, T.ActionExecution, "Removed an action from action queue, count = {0}", m_list.Count);
                // When the action was not in the list nothing new is started, but an empty list
                // still fires the empty handler.
                if (res && m_list.Count > 0)
                {
                    newCurrentAction = m_list[0];
                }
                else if (m_list.Count == 0)
                {
                    SignalEmptyList();
                }
            }
            // The head is started only while still New, so an action that has already begun is not
            // started again.
            if (newCurrentAction != null && newCurrentAction.State == TvpAction.ActionState.New)
            {
                newCurrentAction.Execute();
            }
            return res;
        }

        /// <summary>
        /// Returns the list count
        /// </summary>
        internal int Count
        {
            get
            {
                int res = 0;
                lock (m_lock)
                {
                    res = m_list.Count;
                }
                return res;
            }
        }

        internal void RegisterOnEmptyHandler(Action onEmpty)
        {
            onEmptyHandler = onEmpty;
            // On an already empty list the handler fires immediately and is cleared, so it does
            // not wait for a later Remove or Clear.
            if (Count == 0)
            {
                SignalEmptyList();
            }
        }

        internal void Clear()
        {
            // The loop ends only once the list is empty, so it depends on each AbortExecution
            // taking its action out of the list.
            while (m_list.Count > 0)
            {
                m_list[0].AbortExecution();
            }
            m_list.Clear();
            SignalEmptyList();
        }

        private void SignalEmptyList()
        {
            if (onEmptyHandler != null)
            {
                onEmptyHandler();
                onEmptyHandler = null;
            }
        }
    }
}
