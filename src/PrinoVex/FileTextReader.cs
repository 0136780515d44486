using System;
using System.Collections;

namespace PrinoVex
{
    /// <summary>
    /// Base class of the readers that convert a mail file into single messages
    /// </summary>
    public abstract class FileTextReader
    {
        /// <summary>
        /// Format of the messages written by Convert
        /// </summary>
        public enum EmailFormat
        {
            /// <summary>
            /// The only format. NSFReader keeps the value passed to Convert in FormatType and saves
            /// every message as an .eml file through ChilkatEmail2.
            /// </summary>
            EML
        }

        /// <summary>
        /// Converts the items of SourceFileName, for each migration option, into messages under DestFolderPath
        /// </summary>
        /// <returns>false when the source file could not be opened</returns>
        public abstract Boolean Convert(string SourceFileName, string DestFolderPath, EmailFormat TypeToConvert, ArrayList MigrationOption, bool considerFolder);
    }
}
