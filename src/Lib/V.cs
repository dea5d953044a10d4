using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZennoTix.Lib
{
	/// <summary>
	/// Shared values: the gaps that FormMain.formResize subtracts from the form's outer size, taken
	/// from the designer's layout (client 978x558 in a 994x597 window), and the program's paths.
	/// </summary>
	public static class V
	{
		public const int group1_hgap = 163;
		public const int group2_hgap = 163;
		public const int group2_wgap = 244;
		public const int treeview_hgap = 190;
		public const int tabcontrol_wgap = 256;
		public const int tabcontrol_hgap = 189;
		public const int labelblank_wgap = 476;
		public const int web_wgap = 276;
		public const int web_hgap = 282;

		public static string appPath
		{
			get { return Application.StartupPath; }
		}

		/// <summary>
		/// Turns a local path with backslashes, with or without a "?query", into a file Uri that
		/// keeps the query.
		/// </summary>
		public static Uri fixedUri(string path)
		{
			string query = "";
			int pos = path.IndexOf('?');
			if(pos >= 0)
			{
				query = path.Substring(pos);
				path = path.Substring(0, pos);
			}
			return new Uri(new Uri(path.Replace('\\', '/')).AbsoluteUri + query);
		}

		/// <summary>
		/// Opens a web address in the system's browser. Mono's shell execute does not hand a URL on
		/// to xdg-open, so outside Windows xdg-open is started itself.
		/// </summary>
		public static void openWeb(string url)
		{
			if(Environment.OSVersion.Platform == PlatformID.Win32NT) { Process.Start(url); }
			else { Process.Start("xdg-open", url); }
		}
	}
}
