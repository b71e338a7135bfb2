// Stand-in for Catel's dispatcher extensions (Catel.Windows.Threading), which no registry here
// serves: the action runs at once on the dispatcher's thread, else through Invoke or BeginInvoke.
using System;
using System.Windows.Threading;

namespace Catel.Windows.Threading
{
    public static class DispatcherExtensions
    {
        public static void InvokeIfRequired(this Dispatcher dispatcher, Action action)
        {
            dispatcher.InvokeIfRequired(action, DispatcherPriority.Normal);
        }

        /// <summary>
        /// Blocks until the action has run.
        /// </summary>
        public static void InvokeIfRequired(this Dispatcher dispatcher, Action action, DispatcherPriority priority)
        {
            if (dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.Invoke(action, priority);
            }
        }

        public static void BeginInvokeIfRequired(this Dispatcher dispatcher, Action action)
        {
            if (dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.BeginInvoke(action);
            }
        }
    }
}
