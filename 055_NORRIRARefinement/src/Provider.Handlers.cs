namespace NORRIRA.Refinement
{
	/// <summary>
	/// The coroutine actions of the provider: while it is activated, elements pass to the iterators; otherwise they are dropped.
	/// </summary>
	public abstract partial class Provider
	{
		private void SetupHandlers(bool activate)
		{
			if (activate)
			{
				dataReductionHandler = element => dataReductionIterator.Process(element);
				transformationHandler = element => tranformationIterator.Process(element);
			}
			else
			{
				dataReductionHandler = element => { };
				transformationHandler = element => { };
			}
		}
	}
}
