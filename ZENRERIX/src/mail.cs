/*
 * Builds a plain-text mail message and sends it through one fixed SMTP host, returning true on
 * success and false when the sender, a recipient or the send step fails. Both overloads follow the
 * same order: set subject and body, set the sender, add recipients, attach each listed file path,
 * then configure the client with port 25, SSL and explicit credentials and call Send. The first
 * overload uses a fixed sender and one recipient. The second takes the sender address and name
 * plus a list of recipients.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZENRERIX
{
	public sealed class 邮件
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool 发送邮件(string 主题, string 正文, string 收件人邮箱地址, List<string> 附件路径集 = default(List<string>))
		{
			MailMessage Mail = new MailMessage();
			Mail.Subject = 主题;
			Mail.Body = 正文;
			// MailAddress throws on text it cannot parse, such as an address with no @. Each catch
			// turns that into false before anything is sent.
			try
			{
				Mail.From = new MailAddress("sender@mail.example", "自动发送");
			}
			catch
			{
				return false;
			}
			try
			{
				Mail.To.Add(new MailAddress(收件人邮箱地址));
			}
			catch
			{
				return false;
			}
			{
				var withBlock = Mail;
				// A null list means no attachments. Otherwise each path is opened as an
				// attachment, in list order.
				if (附件路径集 != null)
				{
					foreach (string File in 附件路径集)
					{
						withBlock.Attachments.Add(new Attachment(File));
					}
				}
			}
			var smtp = new SmtpClient("smtp.qq.com");
			{
				var withBlock1 = smtp;
				withBlock1.Port = 25;
				withBlock1.EnableSsl = true;
				withBlock1.UseDefaultCredentials = false;
				withBlock1.Credentials = new NetworkCredential("sender@mail.example", "YOUR_SMTP_AUTH_CODE");
			}
			// Send is the only network step, so any SMTP or authentication error surfaces here and
			// becomes false.
			try
			{
				smtp.Send(Mail);
				return true;
			}
			catch
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool 发送邮件(string 主题, string 正文, string 发件人邮箱地址, string 发件人名称, List<string> 收件人邮箱地址, List<string> 附件路径集 = default(List<string>))
		{
			MailMessage Mail = new MailMessage();
			Mail.Subject = 主题;
			Mail.Body = 正文;
			try
			{
				Mail.From = new MailAddress(发件人邮箱地址, 发件人名称);
			}
			catch
			{
				return false;
			}
			int 第几个 = 0;
			// Recipients are added in list order. The first invalid address shows the exception
			// text in a message box and returns false, so nothing is sent. An empty list leaves To
			// empty, which makes Send throw and return false.
			foreach (var tempLoopVar_收件人邮箱地址 in 收件人邮箱地址)
			{
				var 收件人 = tempLoopVar_收件人邮箱地址;
				第几个 += 1;
				try
				{
					Mail.To.Add(new MailAddress(收件人));
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
					return false;
				}
			}
			{
				var withBlock = Mail;
				if (附件路径集 != null)
				{
					foreach (string File in 附件路径集)
					{
						withBlock.Attachments.Add(new Attachment(File));
					}
				}
			}
			// The host and credentials are the same fixed values as in the first overload,
			// whatever sender address was passed in.
			var smtp = new SmtpClient("smtp.qq.com");
			{
				var withBlock1 = smtp;
				withBlock1.Port = 25;
				withBlock1.EnableSsl = true;
				withBlock1.UseDefaultCredentials = false;
				withBlock1.Credentials = new NetworkCredential("sender@mail.example", "YOUR_SMTP_AUTH_CODE");
			}
			try
			{
				smtp.Send(Mail);
				return true;
			}
			catch
			{
				return false;
			}
		}
	}

}
