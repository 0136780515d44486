// Replacement for MailBee.NET Objects, which NuGet does not serve: hands on to MimeKit and MsgKit.
// MessageBuilderConfig holds the settings used when a MailMessage is built for sending.

namespace MailBee.Mime
{
    public class MessageBuilderConfig
    {
        public bool SetDateOnSend { get; set; } = true;
    }
}
