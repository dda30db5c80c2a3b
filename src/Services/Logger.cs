/*
 * Provides one shared logger instance whose Debug method writes a message to the trace listeners
 * under the category "Debug".
 */
using System.Diagnostics;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Services
{
    /// <summary>
    /// The shared logger, writing through System.Diagnostics.Trace.
    /// </summary>
    public class Logger
    {
        private static readonly Logger instance = new Logger();

        public static Logger Instance
        {
            get { return instance; }
        }

        public void Debug(string message)
        {
            Trace.WriteLine(message, "Debug");
        }
    }
}
