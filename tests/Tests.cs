/*
 * Starts the server as a separate mono process, waits for its first output line, then runs one
 * fixed sequence of checks against a Service and tallies the results in the shared static
 * counters. The process exit code is 1 when any check failed. The checks read the working folder's
 * files directly and depend on the files left by the checks before them, so their order matters.
 */
namespace SpellingListServer.Tests
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Runtime.Remoting;
	using SpellingListServer.ServerApp;

	class Tests
	{
		static int passed, failed;

		static void Check(string name, bool ok)
		{
			if (ok)
				passed++;
			else
			{
				failed++;
				Console.WriteLine("FAILED: " + name);
			}
		}

		static int Main()
		{
			Process server = Process.Start(new ProcessStartInfo("mono", "SpellingListServer.exe") { UseShellExecute = false, RedirectStandardOutput = true });
			try
			{
				// Blocks until the server writes its first output line, so no check runs before
				// the server has printed anything.
				server.StandardOutput.ReadLine();
				Run(new Service());
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
				// An exception counts as one failure and skips every check after it.
				failed++;
			}
			finally
			{
				// Killing the server in finally stops the child process even when a check throws.
				server.Kill();
			}
			Console.WriteLine(passed + " passed, " + failed + " failed");
			return failed == 0 ? 0 : 1;
		}

		static void Run(Service service)
		{
			// returnVersion is expected to return 1 for "1.0.0", so version.txt must hold a
			// greater version.
			string link = "", news = "", version = "1.0.0";
			Check("connect", RemotingServices.IsTransparentProxy(service.RemotingReference));
			Check("UploadFile", service.UploadFile(new byte[] { 1, 2 }, "a.bin", "week 1", "Ann")
				&& File.ReadAllBytes("uploads/a.bin")[1] == 2 && File.ReadAllText("uploads.txt") == "a.bin\tAnn\tweek 1\n");
			// The whole file is compared, so words.txt must be absent or empty before the run.
			Check("AddWords", service.AddWords(new string[] { "apple", "pear" }) && File.ReadAllText("words.txt") == "apple\npear\n");
			// This relies on the two lines written by the check above still being the whole file.
			Check("AddWords, none", !service.AddWords(new string[0]) && File.ReadAllLines("words.txt").Length == 2);
			Check("AddWordsByEmail", service.AddWordsByEmail(new string[] { "kiwi" }, "ann@mail")
				&& File.ReadAllText("words.txt").EndsWith("pear\nkiwi\tann@mail\n"));
			Check("checkKey", !service.checkKey("KEY", "ann@mail", "pw"));
			Check("checkAccount", !service.checkAccount("ann@mail", "pw"));
			Check("AddDownLoadEmail", (bool)service.AddDownLoadEmail("Ann", "ann@mail", 7)
				&& File.ReadAllText("downloads.txt") == "Ann\tann@mail\t7\n");
			service.SendMail("bob@mail", "ann@mail", "Lists", "Hi", "localhost");
			// The first file found in mail/ is taken, so that folder should hold only this
			// message.
			Check("SendMail", File.ReadAllText(Directory.GetFiles("mail")[0]).Contains("Subject: Lists"));
			// The appended newline means version.txt must be its version followed by exactly one
			// newline.
			Check("returnVersion", service.returnVersion(ref version) == 1 && version + "\n" == File.ReadAllText("version.txt"));
			Check("returnLinkNews", service.returnLinkNews(ref link, ref news) && link + "\n" + news + "\n" == File.ReadAllText("news.txt"));
			File.Delete("news.txt");
			// Setting "old" first shows that a missing news.txt leaves both ref arguments
			// unchanged.
			link = news = "old";
			Check("returnLinkNews, none", !service.returnLinkNews(ref link, ref news) && link + news == "oldold");
		}
	}
}
