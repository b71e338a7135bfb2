// Stand-in for Catel's logging (Catel.Logging), which no registry here serves: ILog.Error and
// LogManager.GetLogger, written to System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace Catel.Logging
{
    public interface ILog
    {
        void Error(Exception exception, string messageFormat, params object[] args);
    }

    public static class LogManager
    {
        public static ILog GetLogger(Type type)
        {
            return new TraceLog(type);
        }

        private class TraceLog : ILog
        {
            private readonly Type _type;

            public TraceLog(Type type)
            {
                _type = type;
            }

            public void Error(Exception exception, string messageFormat, params object[] args)
            {
                // Writes straight to Trace, whereas Catel hands entries to the log listeners
                // registered with its LogManager.
                Trace.TraceError("[{0}] {1}: {2}", _type.FullName, string.Format(messageFormat, args), exception);
            }
        }
    }
}
