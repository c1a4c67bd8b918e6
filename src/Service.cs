/*
 * Forwards spelling-list service calls to a remote server over .NET Remoting's HTTP channel,
 * acting as a client-side proxy. The constructor binds the inherited transparent proxy `_tp` to
 * this type and a fixed endpoint. Every public method then casts `_tp` to `Service` and calls the
 * method of the same name on it. The remoting layer turns that call into a SOAP request tagged
 * with the method's `SoapAction`, and returns the server's reply.
 */
namespace SpellingListServer.ServerApp
{
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Channels.Http;
	
	[System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp/SpellingListServer%2C%20Version%3D1.0.1.14876%2C%20Culture%3Dneutral%2C%20PublicKeyToken%3Dnull", XmlTypeNamespace="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp/SpellingListServer%2C%20Version%3D1.0.1.14876%2C%20Culture%3Dneutral%2C%20PublicKeyToken%3Dnull")]
	public class Service : System.Runtime.Remoting.Services.RemotingClientProxy
	{
		/// <summary>
		/// The constructor must set up `_tp` through `ConfigureProxy`, because every method below
		/// dereferences `_tp` and has no fallback if it is unset.
		/// </summary>
		public Service()
		{
			this.ConfigureProxy(this.GetType(),"http://localhost:8001/Service");
		}
		
		
		/// <summary>
		/// Exposes the raw transparent proxy, for callers that need the remoting object itself
		/// rather than these typed wrappers.
		/// </summary>
		public object RemotingReference
		{
			get
			{
				return this._tp;
			}
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#UploadFile")]
		public bool UploadFile(byte[] filePassed, string filename, string comments, string name)
		{
			// The call on the cast `_tp` is not local recursion: the transparent proxy intercepts
			// it and sends it to the server. The boxed reply is then unboxed to `bool`.
			return ((bool)(((Service)(_tp)).UploadFile(filePassed, filename, comments, name)));
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#AddWords")]
		public bool AddWords(string[] words)
		{
			return ((bool)(((Service)(_tp)).AddWords(words)));
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#AddWordsByEmail")]
		public bool AddWordsByEmail(string[] words, string email)
		{
			return ((bool)(((Service)(_tp)).AddWordsByEmail(words, email)));
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#checkKey")]
		public bool checkKey(string key, string email, string Password)
		{
			return ((bool)(((Service)(_tp)).checkKey(key, email, Password)));
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#checkAccount")]
		public bool checkAccount(string email, string Password)
		{
			return ((bool)(((Service)(_tp)).checkAccount(email, Password)));
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#AddDownLoadEmail")]
		public object AddDownLoadEmail(string FirstName, string Email, int Aff)
		{
			// Whatever object the server returns is handed back as is, without conversion.
			return ((object)(((Service)(_tp)).AddDownLoadEmail(FirstName, Email, Aff)));
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#SendMail")]
		public void SendMail(string From, string sendTo, string Subject, string Body, string SMTPServer)
		{
			((Service)(_tp)).SendMail(From, sendTo, Subject, Body, SMTPServer);
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#returnVersion")]
		public int returnVersion(ref string version)
		{
			// `version` travels both ways: its current value is sent, and the server's value is
			// copied back into the caller's variable. The `int` result comes back alongside it.
			return ((int)(((Service)(_tp)).returnVersion(ref version)));
		}
		
		[System.Runtime.Remoting.Metadata.SoapMethodAttribute(SoapAction="http://schemas.microsoft.com/clr/nsassem/SpellingListServer.ServerApp.Service/SpellingListS" +
			"erver#returnLinkNews")]
		public bool returnLinkNews(ref string link, ref string news)
		{
			// Both `ref` strings are filled from the server's reply in the same way
			// `returnVersion` fills `version`.
			return ((bool)(((Service)(_tp)).returnLinkNews(ref link, ref news)));
		}
	}
}
