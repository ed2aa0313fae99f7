namespace NORRIRA.Refinement.Composer
{
	using System;

	/// <summary>
	/// Provides static methods for constructing composer tasks.
	/// </summary>
	public static class ComposerTaskBuilder
	{
		public static IComposerTask Receive<T>(Predicate<DataModel.IIdentifiable> predicate, ComposerHandler<T> handler)
		{
			return new ComposerTask<T>(predicate, handler);
		}

		// Written: a receive by predicate alone, with no handler (311's RTP packet delay composer uses its
		// predicate only for the predicate's own side effect).
		public static IComposerTask Receive<T>(Predicate<DataModel.IIdentifiable> predicate)
		{
			return new ComposerTask<T>(predicate, item => { });
		}

		public static IComposerTask Timeout(DataModel.UtcTime currentTime, TimeSpan timeSlice, ComposerHandler<Timeout> handler)
		{
			return new TimeoutComposerTask(currentTime, timeSlice, handler);
		}

		public static IComposerTask TimeoutOnNextMessage(ComposerHandler<Timeout> handler)
		{
			return new TimeoutComposerTask(handler);
		}

		public static IComposerTask Choice(params IComposerTask[] tasks)
		{
			return new ChoiceComposerTask(tasks);
		}

		// Written: the generic form 311 RefinementShared calls (Choice<IComposerTask>(...)).
		public static IComposerTask Choice<T>(params T[] tasks) where T : IComposerTask
		{
			return new ChoiceComposerTask(System.Array.ConvertAll(tasks, t => (IComposerTask)t));
		}

		public static IComposerTask Multi(params IComposerTask[] tasks)
		{
			return new MultiComposerTask(tasks);
		}
	}
}
