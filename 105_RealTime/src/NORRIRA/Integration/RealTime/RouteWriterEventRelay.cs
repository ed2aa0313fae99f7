/*
 * Relays route writer lifecycle and progress events from an IRouteWriterManager to a native
 * j_p2xfsous6xfdz04m pointer by calling a Module1 function for each event. Each handler reads the
 * pointer once and forwards only while it is non-null. RemoveHandlers unsubscribes all eight
 * handlers and clears both fields, so events arriving after disposal are dropped.
 */
using System;

using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Domain.Route;

namespace NORRIRA.Integration.RealTime
{
    internal class RouteWriterEventRelay : IDisposable
    {
        /// <summary>
        /// Target passed to every Module1 call; setting it to null stops forwarding even if a
        /// handler is still subscribed.
        /// </summary>
        unsafe private j_p2xfsous6xfdz04m* nativeListener;
        private IRouteWriterManager routeWriterManager;
        private void ReleaseOnFinalize() { RemoveHandlers(); }
        /// <summary>
        /// Each -= works with a new delegate because delegates compare equal on target and method.
        /// Once the manager is null, a repeated call skips unsubscribing and only clears the
        /// pointer again.
        /// </summary>
        unsafe private void RemoveHandlers() { if (routeWriterManager != null) { routeWriterManager.WriterCreated -= new EventHandler<RouteEventArgs>(OnWriterCreated); routeWriterManager.Starting -= new EventHandler<RouteEventArgs>(OnStarting); routeWriterManager.Started -= new EventHandler<RouteEventArgs>(OnStarted); routeWriterManager.Stopping -= new EventHandler<RouteEventArgs>(OnStopping); routeWriterManager.Stopped -= new EventHandler<RouteEventArgs>(OnStopped); routeWriterManager.Progress -= new EventHandler<WriteProgressEventArgs>(OnProgress); routeWriterManager.Paused -= new EventHandler<RouteEventArgs>(OnPaused); routeWriterManager.Resumed -= new EventHandler<RouteEventArgs>(OnResumed); routeWriterManager = null; } nativeListener = null; }
        /// <summary>
        /// Reading the field into a local means the null check and the call use the same value,
        /// even if RemoveHandlers clears the field in between.
        /// </summary>
        unsafe private void OnWriterCreated(object sender, RouteEventArgs e) { var b = nativeListener; if (b != null) { Module1.iyb8ys89q20vzsaoa2uy7y0gn9d1rhl6af31gkdojmpahk_z3cks42qkfqkk(b, e); } }
        unsafe private void OnStarting(object sender, RouteEventArgs e) { var b = nativeListener; if (b != null) { Module1.fa7vi5lzt9ra0tbzqjeay5be8gg0usdfx2u7iu0hev587yq_ctvrcp7(b, e); } }
        unsafe private void OnStarted(object sender, RouteEventArgs e) { var b = nativeListener; if (b != null) { Module1.dqs01rf288rasu62vfz1i99yyg05qxuqgzusenznjrv_71hu1buw8_(b, e); } }
        unsafe private void OnStopping(object sender, RouteEventArgs e) { var b = nativeListener; if (b != null) { Module1.vomyk0ma7sm_xer18ijcormozueunnu0itc8jlrvyekcuh3uy7r9ucd(b, e); } }
        unsafe private void OnStopped(object sender, RouteEventArgs e) { var b = nativeListener; if (b != null) { Module1.ubjgab9etqh8feu5zdwtrxklq4627yzsxdkfw6rfly9vlifbyasdgx(b, e); } }
        unsafe private void OnProgress(object sender, WriteProgressEventArgs e) { var b = nativeListener; if (b != null) { Module1.vlw7yvpjpuefrrnr2i9weoatk7ohk1tpb8fnow6y8apguqyr5hg0oln(b, e); } }
        unsafe private void OnPaused(object sender, RouteEventArgs e) { var b = nativeListener; if (b != null) { Module1.wyrar5ms6sx44hnkg8fc65_x_aijkpvm0s4ocqy8ywxzr8rxqfott(b, e); } }
        unsafe private void OnResumed(object sender, RouteEventArgs e) { var b = nativeListener; if (b != null) { Module1.gdfp3tljr157hx0zjb5oknrhog2pfa1wuaty7p7f9bnft066x5czm2(b, e); } }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) { if (disposing) { RemoveHandlers(); return; } RemoveHandlers(); }
        /// <summary>
        /// Suppressing finalization after the handlers are removed prevents another cleanup pass
        /// from the finalizer.
        /// </summary>
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }
    }
}
