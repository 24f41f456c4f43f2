using System;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

namespace IxdaRen.System.Net.Tests
{
    /// <summary>
    /// Keeps the runtime's finalizer thread waiting in a finalizer of its own until released (or
    /// for 10 s at the most), so that no other finalizer runs meanwhile, whatever garbage
    /// collections happen.
    /// </summary>
    internal sealed class FinalizerHold
    {
        readonly ManualResetEvent entered, released;

        FinalizerHold(ManualResetEvent entered, ManualResetEvent released)
        {
            this.entered = entered;
            this.released = released;
        }

        ~FinalizerHold()
        {
            entered.Set();
            released.WaitOne(10000);
        }

        /// <summary>Holds the finalizer thread; setting the event that it returns lets it go.</summary>
        internal static ManualResetEvent Start()
        {
            var entered = new ManualResetEvent(false);
            var released = new ManualResetEvent(false);
            Abandon(entered, released);
            for (var i = 0; i < 50 && !entered.WaitOne(0); i++)
            {
                GC.Collect();
                entered.WaitOne(100);
            }
            Assert.True(entered.WaitOne(0), "the finalizer thread was not held");
            return released;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Abandon(ManualResetEvent entered, ManualResetEvent released)
        {
            new FinalizerHold(entered, released);
        }
    }
}
