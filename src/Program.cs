using System;
using System.IO;
using System.Windows.Forms;

namespace UpdaterSettings
{
	static class Program
	{
		/// <summary>
		/// Starts the main window. The first argument, when given, is the description file to open;
		/// a file that does not exist yet starts from the defaults under that name.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm(args.Length > 0 ? Path.GetFullPath(args[0]) : ""));
		}
	}
}
