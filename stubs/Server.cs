// Stand-in for the spelling list server: it keeps its data as text files in its working folder.
namespace SpellingListServer.ServerApp
{
	using System;
	using System.IO;
	using System.Net.Mail;
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Channels.Http;

	public class Service : MarshalByRefObject
	{
		public static void Main()
		{
			ChannelServices.RegisterChannel(new HttpChannel(8001), false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(Service), "Service", WellKnownObjectMode.SingleCall);
			Console.WriteLine("Listening on port 8001");
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}

		public bool UploadFile(byte[] filePassed, string filename, string comments, string name)
		{
			Directory.CreateDirectory("uploads");
			File.WriteAllBytes(Path.Combine("uploads", filename), filePassed);
			File.AppendAllText("uploads.txt", filename + "\t" + name + "\t" + comments + "\n");
			return true;
		}

		public bool AddWords(string[] words)
		{
			return StoreWords(words, "");
		}

		public bool AddWordsByEmail(string[] words, string email)
		{
			return StoreWords(words, "\t" + email);
		}

		bool StoreWords(string[] words, string suffix)
		{
			foreach (string word in words)
				File.AppendAllText("words.txt", word + suffix + "\n");
			return words.Length > 0;
		}

		// No licence or account server is rebuilt here: every key and sign-in is refused.
		public bool checkKey(string key, string email, string Password)
		{
			return false;
		}

		public bool checkAccount(string email, string Password)
		{
			return false;
		}

		public object AddDownLoadEmail(string FirstName, string Email, int Aff)
		{
			File.AppendAllText("downloads.txt", FirstName + "\t" + Email + "\t" + Aff + "\n");
			return true;
		}

		// Writes each mail as a .eml file in mail/ in place of the SMTP server.
		public void SendMail(string From, string sendTo, string Subject, string Body, string SMTPServer)
		{
			SmtpClient client = new SmtpClient(SMTPServer);
			client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
			client.PickupDirectoryLocation = Directory.CreateDirectory("mail").FullName;
			client.Send(From, sendTo, Subject, Body);
		}

		public int returnVersion(ref string version)
		{
			string latest = File.ReadAllText("version.txt").Trim();
			int result = new Version(latest).CompareTo(new Version(version));
			version = latest;
			return result;
		}

		public bool returnLinkNews(ref string link, ref string news)
		{
			if (!File.Exists("news.txt"))
				return false;
			string[] lines = File.ReadAllLines("news.txt");
			link = lines[0];
			news = lines[1];
			return true;
		}
	}
}
