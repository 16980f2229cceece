/*
 * Starts the Windows Forms message loop with a MainForm titled from the assembly's
 * AssemblyTitleAttribute, falling back to a fixed string if that attribute cannot be read.
 */
using System;
using System.Windows.Forms;
using EVMELIO.SimpleWidgets2;

namespace EVMELIO.SimpleWidgets2.ColorCircleDemoApp
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// The initializer runs after the constructor, so it replaces the title set in
			// InitializeComponent.
			Application.Run(new MainForm() { Text = GetTitle() });
		}

		private static string GetTitle()
		{
			try
			{
				// Indexing [0] throws when the attribute is absent, which sends control to the
				// fallback.
				return ((System.Reflection.AssemblyTitleAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false)[0]).Title;
			}
			catch
			{
				return "SimpleWidgets2 Color Circle DemoApp [cannot get AssemblyTitleAttribute]";
			}
		}
	}
}
