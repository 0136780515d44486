// Replacement for Chilkat's mail ActiveX (CHILKATMAILLib2), which needs Windows COM: writes the .eml with MimeKit.

using System;
using System.Collections.Generic;
using System.IO;
using MimeKit;
using MimeKit.Utils;

namespace CHILKATMAILLib2
{
    public class ChilkatEmail2
    {
        private readonly List<MailboxAddress> m_to = new List<MailboxAddress>();
        private readonly List<MailboxAddress> m_cc = new List<MailboxAddress>();
        private readonly List<MailboxAddress> m_bcc = new List<MailboxAddress>();
        private readonly List<MimePart> m_attachments = new List<MimePart>();

        public string subject { get; set; }

        public string From { get; set; }

        public string Body { get; set; }

        public DateTime LocalDate { get; set; }

        public int AddTo(string friendlyName, string emailAddress)
        {
            return AddRecipients(m_to, friendlyName, emailAddress);
        }

        public int AddCC(string friendlyName, string emailAddress)
        {
            return AddRecipients(m_cc, friendlyName, emailAddress);
        }

        public int AddBcc(string friendlyName, string emailAddress)
        {
            return AddRecipients(m_bcc, friendlyName, emailAddress);
        }

        // Reads the file now, so a missing file throws here.
        public string AddFileAttachment(string fileName)
        {
            MimePart attachment = new MimePart(MimeTypes.GetMimeType(fileName));
            attachment.Content = new MimeContent(new MemoryStream(File.ReadAllBytes(fileName)));
            attachment.ContentDisposition = new ContentDisposition(ContentDisposition.Attachment);
            attachment.ContentTransferEncoding = ContentEncoding.Base64;
            attachment.FileName = fileName.Substring(fileName.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            m_attachments.Add(attachment);
            return attachment.ContentType.MimeType;
        }

        /// <summary>
        /// This stub always returns 1, and a write or encoding failure throws from MimeKit instead.
        /// Chilkat's SaveEml reports a failure by returning 0.
        /// </summary>
        public int SaveEml(string fileName)
        {
            MimeMessage message = new MimeMessage();

            MailboxAddress from = ParseAddress("", From);
            if (from != null)
            {
                message.From.Add(from);
            }
            else
            {
                message.Headers.Remove(HeaderId.From);
            }
            message.To.AddRange(m_to);
            message.Cc.AddRange(m_cc);
            message.Bcc.AddRange(m_bcc);
            message.Subject = subject ?? "";

            if (LocalDate == DateTime.MinValue)
            {
                message.Headers.Remove(HeaderId.Date);
            }
            else
            {
                message.Date = new DateTimeOffset(LocalDate.Kind == DateTimeKind.Utc ? LocalDate.ToLocalTime() : LocalDate);
            }

            TextPart text = new TextPart("plain");
            text.Text = Body ?? "";
            if (m_attachments.Count == 0)
            {
                message.Body = text;
            }
            else
            {
                Multipart mixed = new Multipart("mixed");
                mixed.Add(text);
                foreach (MimePart attachment in m_attachments)
                {
                    mixed.Add(attachment);
                }
                message.Body = mixed;
            }

            message.Prepare(EncodingConstraint.SevenBit);
            // FormatOptions.Default hides no headers, so Bcc is written to the file.
            message.WriteTo(FormatOptions.Default, fileName);
            return 1;
        }

        private static int AddRecipients(List<MailboxAddress> recipients, string friendlyName, string emailAddress)
        {
            MailboxAddress parsed = ParseAddress(friendlyName, emailAddress);
            if (parsed == null)
            {
                return 0;
            }
            recipients.Add(parsed);
            return 1;
        }

        // One mailbox for the whole text, null for an empty one. A text that is not one address
        // (e.g. the Notes name "CN=Bob Smith/O=Acme") is kept as the address text, quoted
        // as an RFC 5322 local part, since MimeKit refuses it unquoted.
        private static MailboxAddress ParseAddress(string friendlyName, string address)
        {
            string text = (address ?? "").Trim();
            if (text.Length == 0)
            {
                return null;
            }

            MailboxAddress mailbox;
            if (MailboxAddress.TryParse(text, out mailbox))
            {
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    mailbox.Name = friendlyName;
                }
            }
            else
            {
                mailbox = new MailboxAddress(friendlyName, MimeUtils.Quote(text));
            }
            return mailbox;
        }
    }
}
