// Stand-in for Android.OS (Mono.Android): Bundle, and the main thread's Looper with its Handler.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public class Bundle { }

    public sealed class Looper
    {
        readonly Queue<Action> queue = new Queue<Action>();
        bool running, quitting;

        public Thread Thread { get; } = Thread.CurrentThread;
        public static Looper MainLooper { get; private set; }

        public static void PrepareMainLooper() => MainLooper = new Looper();

        /// <summary>
        /// This always runs the main looper's queue, whereas Android loops the calling thread's own
        /// looper. Once Quit is called it returns, and queued messages are left unrun.
        /// </summary>
        public static void Loop()
        {
            for (Action message; (message = MainLooper.Next()) != null; )
                message();
        }

        public void Quit()
        {
            lock (queue) { quitting = true; Monitor.PulseAll(queue); }
        }

        internal bool Enqueue(Action message)
        {
            lock (queue)
            {
                if (quitting)
                    return false;
                queue.Enqueue(message);
                Monitor.PulseAll(queue);
                return true;
            }
        }

        Action Next()
        {
            lock (queue)
            {
                running = false;
                Monitor.PulseAll(queue);
                while (queue.Count == 0 && !quitting)
                    Monitor.Wait(queue);
                running = !quitting;
                return quitting ? null : queue.Dequeue();
            }
        }

        internal void WaitIdle()
        {
            lock (queue)
                while ((queue.Count > 0 || running) && !quitting)
                    Monitor.Wait(queue);
        }
    }

    public class Handler
    {
        readonly Looper looper;

        public Handler(Looper looper) { this.looper = looper; }

        public bool Post(Action action) => looper.Enqueue(action);
    }
}
