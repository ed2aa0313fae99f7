namespace NORRIRA.Refinement.Composer
{
	using System;


	/// <summary>
	/// Provides a generic implementation for a composer task that
	/// handles a specific type. 
	/// </summary>
	/// <typeparam name="TData">Type contained by the message.</typeparam>
	public class ComposerTask<TData> : ComposerTask
	{
		#region Member Fields

		/// <summary>
		/// Holds the associated composer handler.
		/// </summary>
		private ComposerHandler<TData> m_handler;

		/// <summary>
		/// Holds the message evaluator.
		/// </summary>
		private Predicate<DataModel.IIdentifiable> m_evaluator;

		/// <summary>
		/// Flag identifying if the composer task should be run.
		/// </summary>
		private bool m_shouldRun;

		#endregion

		/// <summary>
		/// Public constructor for the composer task.
		/// </summary>
		/// <param name="predicate">Evaluator function for the message.</param>
		/// <param name="handler">Handler function for the message.</param>
		public ComposerTask(Predicate<DataModel.IIdentifiable> predicate, ComposerHandler<TData> handler)
		{
			m_handler = handler;
			m_evaluator = predicate;
		}

		public override bool Evaluate(DataModel.IIdentifiable identifiable)
		{
			m_shouldRun = m_evaluator(identifiable);
			return m_shouldRun;
		}

		public bool Execute(TData item)
		{
			if ((item != null) && m_shouldRun)
			{
				m_handler(item);
				m_shouldRun = false;
				return true;
			}

			m_shouldRun = false;
			return false;
		}

		public override bool Execute(DataModel.IIdentifiable identifiable)
		{
			if (m_shouldRun && identifiable is TData)
			{
				return Execute((TData)identifiable);
			}

			return false;
		}
	}
}
