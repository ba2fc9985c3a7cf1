/*
 * Runs rendering on one background thread that sleeps until a subclass marks its input dirty. It
 * then waits WaitTime milliseconds with no further dirty signal and calls Work, followed by Ready
 * unless the render was aborted. Callers change input between Lock and Unlock, which abort any
 * render in progress and wait for the loop to release its monitor. Work polls ImageAbort or
 * IsAborting to stop early, and Stop ends the loop and joins the thread.
 */
using System;
using System.Threading;

namespace Jalvivik.Foto.Threads
{
    public abstract class BaseRenderer
    {
        private AutoResetEvent DirtyEvent;

        private AutoResetEvent AbortEvent;

        private ManualResetEvent StopEvent;

        private Thread LoopThread;

        /// <summary>
        /// Shared with Work: ImageAbort and IsAborting store their poll result here, so after Work
        /// the loop still sees an abort they already consumed. The value 258 is
        /// WaitHandle.WaitTimeout, meaning no handle was signaled.
        /// </summary>
        private int EventIdx;

        private WaitHandle[] RunningEvents;

        private WaitHandle[] IdleEvents;

        private int WaitTime;

        protected abstract void Work();
        protected abstract void Ready();

        // Methods
        public BaseRenderer(int WaitTime)
        {
            this.WaitTime = WaitTime;
            DirtyEvent = new AutoResetEvent(false);
            AbortEvent = new AutoResetEvent(false);
            StopEvent = new ManualResetEvent(false);
            RunningEvents = new WaitHandle[] { StopEvent, AbortEvent };
            IdleEvents = new WaitHandle[] { StopEvent, AbortEvent, DirtyEvent };
            LoopThread = new Thread(new ThreadStart(this.Loop));
            LoopThread.IsBackground = true;
            LoopThread.Start();
        }
        /// <summary>
        /// Matches the Graphics.DrawImageAbort signature; returning true asks GDI+ to cancel the
        /// draw. Each poll consumes the auto-reset abort signal.
        /// </summary>
        public bool ImageAbort(IntPtr Data)
        {
            this.EventIdx = WaitHandle.WaitAny(RunningEvents, 0);
            return (this.EventIdx != 258);
        }

        protected bool IsAborting()
        {
            this.EventIdx = WaitHandle.WaitAny(RunningEvents, 0);
            return (this.EventIdx != 258);
        }

        public void Stop()
        {
            this.StopEvent.Set();
            this.LoopThread.Join();
        }

        public void Abort()
        {
            this.AbortEvent.Set();
        }

        /// <summary>
        /// Signals abort first so that a running Work stops early, then blocks on the same monitor
        /// the loop holds while waiting and working. It must be paired with Unlock on the same
        /// thread.
        /// </summary>
        public void Lock()
        {
            this.AbortEvent.Set();
            Monitor.Enter(this.RunningEvents);
        }

        public void Unlock(bool Dirty)
        {
            if (Dirty)
            {
                DirtyEvent.Set();
            }
            Monitor.Exit(RunningEvents);
        }

        private void Loop()
        {
            while (true)
            {
                this.EventIdx = WaitHandle.WaitAny(IdleEvents);
                if (this.EventIdx == 0)
                {
                    return;
                }
                // An abort that arrives while idle is just consumed; only index 2, dirty, starts a
                // render.
                if (this.EventIdx != 1)
                {
                    bool Aborted = false;
                    while (true)
                    {
                        lock (RunningEvents)
                        {
                            this.EventIdx = WaitHandle.WaitAny(IdleEvents, WaitTime, false);
                            if (this.EventIdx == 0)
                            {
                                return;
                            }
                            if (this.EventIdx == 1)
                            {
                                Aborted = true;
                                break;
                            }
                            if (this.EventIdx == 2)
                            {
                                // Another dirty signal within WaitTime restarts the wait, so a
                                // burst of changes renders once, WaitTime after the last one.
                                continue;
                            }
                            try
                            {
                                this.Work();
                            }
                            catch { }
                            if (this.EventIdx == 258)
                            {
                                this.EventIdx = WaitHandle.WaitAny(RunningEvents, 0, false);
                            }
                            if (this.EventIdx == 0)
                            {
                                return;
                            }
                            if (this.EventIdx == 1)
                            {
                                Aborted = true;
                                break;
                            }
                        }
                        break;
                    }
                    if (!Aborted)
                    {
                        try
                        {
                            Ready();
                        }
                        catch { }
                    }
                }
            }
        }
    }
}
