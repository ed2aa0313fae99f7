namespace NORRIRA.Refinement.Composer
{
	using System.Collections.Generic;

	/// <summary>
	/// Provides an implementation for a composer task that uses an
	/// <see cref="IEnumerator&lt;IComposerTask&gt;"/> to provide the subsequent states
	/// for task execution.  The rules for this execution are that a state will only
	/// transition after the associated composer task has became complete.
	/// </summary>
	public class IterativeComposerTask : ComposerTask
	{
		#region Member Fields

		/// <summary>
		/// Contains the current state of the iterator. 
		/// </summary>
		private IEnumerator<IComposerTask> m_currentState;

		/// <summary>
		/// Contains the associated composer state handler.
		/// </summary>
		private IteratorComposerHandler m_handler;

		/// <summary>
		/// Tracks if the task is currently being processed. 
		/// </summary>
		private bool m_processing;

		#endregion

		/// <summary>
		/// A public constructor for the state iterator.
		/// </summary>
		public IterativeComposerTask(IteratorComposerHandler handler)
		{
			m_processing = true;
			m_handler = handler;
		}

		public override bool Evaluate(DataModel.IIdentifiable identifiable)
		{
			// delegate the evaluate method to the currently contained value.
			bool hasBeenEvaluated = false;
			if (EnsureState() && m_processing)
			{
				hasBeenEvaluated = m_currentState.Current.Evaluate(identifiable);
			}

			return hasBeenEvaluated;
		}

		public override bool Execute(DataModel.IIdentifiable identifiable)
		{
			bool hasBeenExecuted = false;

			if (m_processing)
			{
				if ((hasBeenExecuted = m_currentState.Current.Execute(identifiable)) == true)
				{
					// check if the task has completed
					if (!m_currentState.Current.Active)
					{
						// the task has completed, move to the next state and
						// dispatch the message to the next task as needed.
						m_processing = m_currentState.MoveNext();
					}
				}
			}

			return hasBeenExecuted;
		}

		public override bool Active
		{
			get
			{
				return m_processing;
			}
		}

		/// <summary>
		/// Checks if a valid state exists and returns true of the composer
		/// task is currently processing.  If the task is still considered
		/// active and the current state has not been loaded then this method
		/// will invoke the handler to retrive the next state of the iterator. 
		/// </summary>
		private bool EnsureState()
		{
			// check if the state iterator is still considered active.  
			if (m_processing)
			{
				// the state is set, so now check if a valid
				// state has been returned from the iterator.
				if (m_currentState != null)
				{
					// the current state is not valid so
					// move to the next state.
					if (m_currentState.Current == null)
					{
						m_processing = m_currentState.MoveNext();
					}
				}
				else
				{
					// the current state has not been setup so
					// invoke the state handler.
					m_currentState = m_handler.Invoke();
					// check if the current state is valid
					if (m_currentState.Current == null)
					{
						// the state is not valid, so prepare
						// to invoke the state transition.
						m_processing = m_currentState.MoveNext();
					}
				}
			}
			else
			{
				// the task isnt currently processing.
				return false;
			}

			return m_processing;
		}
	}
}
