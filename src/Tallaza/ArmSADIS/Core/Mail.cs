/*
 * Sends technical-support messages by SMTP. btnSendMailOnline HTML-encodes the sender's details
 * and text into an HTML body. It then passes that body, with a fixed sender, recipient, subject
 * and credentials, to Send. Send builds the MailMessage, attaches optional bytes and delivers over
 * port 587 with SSL.
 */
using System;

namespace Tallaza.ArmSADIS.Core
{
	public static class Mail
	{
		static void Send(string message, string from = "support-sender@mailhost.example", 
			string smtpServer = "smtp.yandex.ru", string password = "<SMTP_PASSWORD>", string mailto = "support-desk@mailhost.example",
			 string caption = "ПМ САДиС. Техническая поддержка", byte[] attachFile = null, string attachFileName = null)
		{
			try
			{
				//Create a message and fill it accordingly
				using System.Net.Mail.MailMessage mm = new System.Net.Mail.MailMessage();
				mm.From = new System.Net.Mail.MailAddress(from);
				mm.To.Add(new System.Net.Mail.MailAddress(mailto));
				mm.Subject = caption;
				mm.Body = message;
				mm.IsBodyHtml = true;

				// Null or zero-length attachment data is skipped, so no empty file gets attached.
				if (attachFile != null && attachFile.Length > 0)
				{
					System.Net.Mail.Attachment attach = new System.Net.Mail.Attachment(new System.IO.MemoryStream(attachFile), attachFileName);
					mm.Attachments.Add(attach);

				}

				using System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient();
				smtpClient.Host = smtpServer;
				smtpClient.Port = 587;
				// With EnableSsl on port 587, SmtpClient upgrades the connection with STARTTLS
				// before sending credentials.
				smtpClient.EnableSsl = true;
				smtpClient.Credentials = new System.Net.NetworkCredential(from, password);
				smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;

				smtpClient.Send(mm);
			}
			catch (System.Net.Mail.SmtpException ex)
			{
				// Only SmtpException is caught and rethrown as a plain Exception whose message is
				// prefixed with "Mail.Send: "; other failures propagate unchanged.
				throw new Exception(@"Mail.Send: " + ex.Message);
			}
		}

		public static void btnSendMailOnline(string senderMail, string userRole,
			string orgName, string userInfo, string bodyText, byte[] attachFile = null, string attachFileName = null)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<div><b>Отправитель: </b><span>" + System.Net.WebUtility.HtmlEncode(senderMail) + "</span></div>");
			sb.Append("<div><b>Роль пользователя: </b><span>" + System.Net.WebUtility.HtmlEncode(userRole) + "</span></div>");
			sb.Append("<div><b>Организация: </b><span>" + System.Net.WebUtility.HtmlEncode(orgName) + "</span></div>");
			sb.Append("<div><b>Контактная информация: </b><span>" + System.Net.WebUtility.HtmlEncode(userInfo) + "</span></div><br />");
			// Encoding runs before newlines become <br />, so the inserted tags are not escaped;
			// for example "a<b\nc" becomes "a&lt;b<br />c".
			sb.Append("<div>" + System.Net.WebUtility.HtmlEncode(bodyText).Replace("\n", "<br />") + "</div>");

			// The SMTP host comes from the SMTP_SERVER environment variable when it is set, and
			// otherwise from the built-in default host.
			Send(sb.ToString(), "support-sender@mailhost.example", Environment.GetEnvironmentVariable("SMTP_SERVER") ?? "smtp.yandex.ru", "<SMTP_PASSWORD>", "support-desk@mailhost.example",
				"ПМ САДиС. Техническая поддержка", attachFile, attachFileName);
		}
	}
};
