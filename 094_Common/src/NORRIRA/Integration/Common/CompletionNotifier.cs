/*
 * Wraps a native receiver pointer so managed code can signal completion by passing that pointer,
 * unchanged, to Module1.OnCompleted.
 */
namespace NORRIRA.Integration.Common {
    #region CompletionNotifier

    internal class CompletionNotifier {
        unsafe NativeReceiver* nativeReceiver;

        public unsafe CompletionNotifier(NativeReceiver* pOuter) {
            this.nativeReceiver = pOuter;
        }

        public unsafe void OnCompleted() {
            Module1.OnCompleted(nativeReceiver);
        }
    }
    #endregion CompletionNotifier
}
