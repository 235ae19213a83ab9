/*
 * Carries the ServerConfiguration from a listener callback to C# event handlers.
 */
#pragma warning disable 1591

namespace Com.Prisatix.Android.Agent.Communication {

	public class ServerConfigurationEventArgs : global::System.EventArgs {

		public ServerConfigurationEventArgs (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Set only by the constructor and exposed read-only through P0, so handlers see exactly
		/// the object passed in, null included.
		/// </summary>
		global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0;
		// Metadata.xml XPath parameter reference: path="/api/package[@name='com.prisatix.android.agent.communication']/interface[@name='ServerConfigurationListener']/method[@name='onServerConfigurationChanged' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration']]/parameter[@name='p0']"
		public global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration P0 {
			get { return p0; }
		}
	}
}
