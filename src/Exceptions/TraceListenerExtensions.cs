using System.Diagnostics;

namespace TELSATOR.Exceptions
{
    /// <summary>
    /// Lets a listener be written as listener.WriteError(message, stack).
    /// </summary>
    public static class TraceListenerExtensions
    {
        public static void WriteError(this TraceListener listener, string message, string stack)
        {
            EquiTraceListner.WriteError(listener, message, stack);
        }
    }
}
