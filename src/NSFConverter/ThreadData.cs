namespace NSFConverter
{
    /// <summary>
    /// The NSF file handed to a conversion thread
    /// </summary>
    public class ThreadData
    {
        /// <summary>
        /// These fields have no checks, so null paths or a zero Count reach the thread unchanged.
        /// </summary>
        public string NSFFilePath;
        public string NSFName;
        public int Count;
    }
}
