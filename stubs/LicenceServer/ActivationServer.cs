// Stand-in for the vendor's licence server, which can't be had here: it refuses every activation.
namespace LicenceServer
{
    public static class ActivationServer
    {
        /// <summary>
        /// Sends a product key for activation; true only when the server confirms it
        /// </summary>
        public static bool Activate(string companyName, string productName, string productKey)
        {
            return false;
        }
    }
}
