/*
 * Sends the command-line arguments to Service.AddWords, prints that result, then prints any news
 * and link.
 */
namespace SpellingListServer.Example
{
	using System;
	using SpellingListServer.ServerApp;

	class Example
	{
		static void Main(string[] args)
		{
			Service service = new Service();
			Console.WriteLine(service.AddWords(args));
			string link = "", news = "";
			if (service.returnLinkNews(ref link, ref news))
				Console.WriteLine(news + " " + link);
		}
	}
}
