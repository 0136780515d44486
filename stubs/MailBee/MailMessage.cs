// Replacement for MailBee.NET Objects, which NuGet does not serve: hands on to MimeKit and MsgKit.
// MailMessage loads an .eml with MimeKit and keeps it in memory.

using System;
using System.Globalization;
using MimeKit;
using MimeKit.Utils;

namespace MailBee.Mime
{
    public class MailMessage
    {
        private MimeMessage m_message = new MimeMessage();

        public MessageBuilderConfig Builder { get; } = new MessageBuilderConfig();

        // The date of the newest (topmost) Received header that carries one, else the Date header, in local time;
        // DateTime.MinValue when the message has neither.
        public DateTime DateReceived
        {
            get
            {
                foreach (Header header in m_message.Headers)
                {
                    if (header.Id != HeaderId.Received)
                    {
                        continue;
                    }
                    int semicolon = header.Value.LastIndexOf(';');
                    DateTimeOffset received;
                    if (semicolon >= 0 && DateUtils.TryParse(header.Value.Substring(semicolon + 1), out received))
                    {
                        return received.LocalDateTime;
                    }
                }
                if (m_message.Headers.Contains(HeaderId.Date))
                {
                    return m_message.Date.LocalDateTime;
                }
                return DateTime.MinValue;
            }
        }

        public bool LoadMessage(string filename)
        {
            m_message = MimeMessage.Load(filename);
            return true;
        }

        // Parses the string as DateTime.ToString() writes it (current culture, local time).
        public void SetDateFromString(string date)
        {
            DateTime value = DateTime.Parse(date, CultureInfo.CurrentCulture);
            if (value == DateTime.MinValue)
            {
                m_message.Headers.Remove(HeaderId.Date);
            }
            else
            {
                m_message.Date = new DateTimeOffset(value);
            }
        }
    }
}
