/*
 * Signature for native DSP messages delivered as a pointer plus byte length.
 */
using System;

internal delegate void CallbackDelegate(IntPtr data, int length);
