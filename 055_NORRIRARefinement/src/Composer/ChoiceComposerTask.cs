/*
 * Picks one of several tasks per item: Evaluate tries the wrapped tasks in order and stores the
 * first that accepts the item, then Execute runs only that stored task. Execute returns false when
 * nothing was chosen, so Evaluate must come first for the same item.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Composer
{
    public class ChoiceComposerTask : ComposerTask
    {
        private readonly IComposerTask[] tasks;
        private IComposerTask evalTask;

        public ChoiceComposerTask(params IComposerTask[] composerTasks)
        {
            this.tasks = composerTasks;
        }

        #region ComposerTask

        public override bool Evaluate(IIdentifiable identifiable)
        {
            // Cleared first so a failed evaluation doesn't leave an earlier item's choice for
            // Execute.
            this.evalTask = null;
            foreach (IComposerTask task in this.tasks)
            {
                if (task.Evaluate(identifiable))
                {
                    this.evalTask = task;
                    // Stopping at the first match makes the constructor's argument order the
                    // priority order.
                    break;
                }
            }
            return this.evalTask != null;
        }

        public override bool Execute(IIdentifiable identifiable)
        {
            bool result = false;
            if (evalTask != null)
            {
                result = evalTask.Execute(identifiable);
            }
            return result;
        }

        #endregion ComposerTask
    }
}
