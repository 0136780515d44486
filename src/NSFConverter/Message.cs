namespace NSFConverter
{
    /// <summary>
    /// Product details shown in the title, the alerts and the About box
    /// </summary>
    public static class Message
    {
        /// <summary>
        /// Being const, these values are copied into callers at compile time, so changing one means
        /// rebuilding those callers.
        /// </summary>
        public const string CompanyName = "PrinoVex";
        public const string ProductName = "NSF Converter";
        public const string ProductVersion = "1.0";
        public const string website = "http://www.vendor.example";
    }
}
