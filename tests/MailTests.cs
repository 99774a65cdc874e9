using System;
using System.IO;
using System.Linq;
using MimeKit;
using Tallaza.ArmSADIS.Core;
using Xunit;

namespace Core.Tests
{
    // One class, so that nothing else uses this machine's port 587 at the same time.
    public class MailTests
    {
        public MailTests()
        {
            Environment.SetEnvironmentVariable("SMTP_SERVER", "localhost");
        }

        [Fact]
        public void BtnSendMailOnlineDeliversTheEncodedRequestWithItsAttachment()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid());
            byte[] file = { 1, 2, 3, 4 };
            using (new SmtpStandIn.SmtpStandIn(folder))
            {
                Mail.btnSendMailOnline("user@mailhost.example", "Куратор", "A & B <\"C\">", "+7 900", "first line\nsecond line", file, "log.txt");
            }

            MimeMessage message = MimeMessage.Load(Assert.Single(Directory.GetFiles(folder, "*.eml")));
            Assert.Equal("support-desk@mailhost.example", Assert.Single(message.To.Mailboxes).Address);
            Assert.Contains("<span>user@mailhost.example</span>", message.HtmlBody);
            Assert.Contains("<span>Куратор</span>", message.HtmlBody);
            // The ampersand, angle brackets and quotes are expected to come back as HTML entities.
            Assert.Contains("<span>A &amp; B &lt;&quot;C&quot;&gt;</span>", message.HtmlBody);
            Assert.Contains("<span>+7 900</span>", message.HtmlBody);
            Assert.Contains("<div>first line<br />second line</div>", message.HtmlBody);
            MimePart attachment = Assert.Single(message.Attachments.OfType<MimePart>());
            Assert.Equal("log.txt", attachment.FileName);
            MemoryStream content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal(file, content.ToArray());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void BtnSendMailOnlineRewrapsTheSmtpFailure()
        {
            // Assert.Throws requires this exact type, so a class derived from Exception would fail
            // the test.
            Exception error = Assert.Throws<Exception>(() => Mail.btnSendMailOnline("user@mailhost.example", "Куратор", "Org", "+7 900", "text"));
            Assert.StartsWith("Mail.Send: ", error.Message);
        }
    }
}
