using System;
using log4net;
using log4net.Config;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Writes errors and information to the log file configured in the program's config file
    /// </summary>
    public static class ExceptionLogger
    {
        private static readonly ILog m_LogFile = LogManager.GetLogger("PrinoVex");

        /// <summary>
        /// Reads the log4net settings from the application config file. Until this runs, log4net
        /// writes nothing.
        /// </summary>
        public static void ConfigureLogFile()
        {
            XmlConfigurator.Configure();
        }

        public static void LogError(string className, string methodName, Exception ex)
        {
            // Produces an entry such as "Util    ->  CheckPrerequisite" followed by the exception.
            m_LogFile.Error(className + "    ->  " + methodName, ex);
        }

        public static void LogInformation(string text)
        {
            m_LogFile.Info(text);
        }
    }
}
