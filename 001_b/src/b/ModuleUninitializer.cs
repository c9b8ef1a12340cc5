/*
 * Keeps a stack of cleanup handlers and runs them when the current AppDomain unloads or the
 * process exits. The single instance is built in the static constructor, and its private
 * constructor subscribes SingletonDomainUnload to both events. AddHandler pushes under a shared
 * lock, and SingletonDomainUnload enumerates under the same lock. As a result, handlers run newest
 * first and another thread cannot add one mid-run.
 */
using Microsoft.VisualC;
using System;
using System.Collections;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace b
{
    internal class ModuleUninitializer : Stack
    {
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // lockTaken is set only once the lock is actually taken, so the finally block
                // releases only a lock this call holds.
                Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
                // PrepareDelegate prepares the handler now, so it is ready to run inside a
                // constrained region during unload.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(ModuleUninitializer.@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance, so AddHandler, reached through
            // _ModuleUninitializer, always finds it set.
            ModuleUninitializer.@lock = new object();
            ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
        }

        private static object @lock;

        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [PrePrepareMethod, SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            lock (ModuleUninitializer.@lock)
            {
                IEnumerator enumerator = this.GetEnumerator();
                try
                {
                    // Handlers stay on the stack after running, since nothing pops them. If one
                    // throws, the loop ends and the rest are skipped; the finally only disposes
                    // the enumerator.
                    while (enumerator.MoveNext())
                    {
                        EventHandler eventHandler = (EventHandler)enumerator.Current;
                        eventHandler(source, arguments);
                    }
                }
                finally
                {
                    IDisposable disposable;
                    if ((disposable = (enumerator as IDisposable)) != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }
    }

    /// <summary>
    /// A serializable exception with the standard deserialization constructor; it adds no fields or
    /// message of its own.
    /// </summary>
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
