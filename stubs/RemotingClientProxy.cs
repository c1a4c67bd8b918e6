// Stand-in for System.Runtime.Remoting.Services.RemotingClientProxy: Mono's ConfigureProxy is left empty, so this one connects _tp to the server.
namespace System.Runtime.Remoting.Services
{
	using System;

	public abstract class RemotingClientProxy : System.ComponentModel.Component
	{
		protected object _tp;

		protected void ConfigureProxy(Type type, string url)
		{
			_tp = Activator.GetObject(type, url);
		}
	}
}
