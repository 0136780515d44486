// Replacement for MailBee.NET Objects, which NuGet does not serve: hands on to MimeKit and MsgKit.
// MsgConvert turns an .eml file into an Outlook .msg file with MsgKit.

namespace MailBee.OutlookMsg
{
    public static class MsgConvert
    {
        public static string LicenseKey { get; set; }

        public static bool RtfAsAttachment { get; set; }

        public static void EmlToMsg(string emlFilename, string msgFilename)
        {
            MsgKit.Converter.ConvertEmlToMsg(emlFilename, msgFilename);
        }
    }
}
