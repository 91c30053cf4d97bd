/*
 * Enables visual styles, then runs the main form's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Ryzen_DRAM_Calculator_1._5._0
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
