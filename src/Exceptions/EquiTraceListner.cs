using System;
using System.Diagnostics;
using System.IO;

namespace TELSATOR.Exceptions
{
    /// <summary>
    /// File logging for the forms' catch blocks. The log file is TELSATOR.log in the user's
    /// local application data folder; it is opened on the first write and appended to.
    /// </summary>
    public class EquiTraceListner : TextWriterTraceListener
    {
        #region Constructor

        protected EquiTraceListner(string fileName)
            : base(fileName)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a listener on the log file.
        /// </summary>
        public static EquiTraceListner Listener()
        {
            return new EquiTraceListner(LogFile());
        }

        /// <summary>
        /// Writes a time stamp, the error message and the stack trace, then flushes and closes
        /// the file (the next write opens it again).
        /// </summary>
        public static void WriteError(TraceListener listener, string message, string stack)
        {
            listener.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
            listener.WriteLine("Message: " + message);
            listener.WriteLine("Stack trace: " + stack);
            listener.WriteLine(string.Empty);
            listener.Flush();
            listener.Close();
        }

        protected static string LogFile()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TELSATOR");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "TELSATOR.log");
        }

        #endregion
    }
}
