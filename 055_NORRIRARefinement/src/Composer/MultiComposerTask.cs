using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Composer
{
	/// <summary>
	/// Container IComposerTask, whenever one of its tasks
	/// evaluates <see cref="Evaluate"/> or executes <see cref="Execute"/>
	/// to true, it returns true.
	/// </summary>
	public class MultiComposerTask : ComposerTask
    {
		private readonly IComposerTask[] tasks;

		/// <summary>
		/// Constructs a <see cref="MultiComposerTask"/>.
		/// </summary>
		/// <param name="composerTasks">The tasks to wrap.</param>
		public MultiComposerTask( params IComposerTask[] composerTasks )
		{
			tasks = composerTasks;
		}
		/// <summary>
		/// Evaluates all tasks until one task Evaluates to true, if no task
		/// evaluates to true, false is returned.
		/// </summary>
		/// <param name="identifiable">The <see cref="IIdentifiable"/> to evaluate. </param>
		/// <returns>Returns true is a task Evaluates to true, else false.</returns>
		public override bool Evaluate( IIdentifiable identifiable )
		{
			bool shouldPublish = false;
			foreach( IComposerTask task in tasks )
			{
				if( task.Evaluate( identifiable ) )
				{
					shouldPublish = true;
					break;
				}
			}
			return shouldPublish;
		}

		/// <summary>
		/// Executes all tasks that Evaluates to true.
		/// </summary>
		/// <param name="identifiable">The <see cref="IIdentifiable"/> to execute. </param>
		/// <returns>Returns true is a task Executes to true, else false.</returns>
		public override bool Execute( IIdentifiable identifiable )
		{
			bool performPublish = false;

			foreach( IComposerTask task in tasks )
			{
				if( task.Evaluate( identifiable ) && task.Execute( identifiable ) )
				{
					performPublish = true;
				}
			}
			return performPublish;
		}
	}
}
