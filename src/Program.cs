/*
 * Runs the main window, whose destination button picks a path and then refreshes control state.
 */
using Aspose.Email;
using Aspose.Words;
using System;
using System.Windows.Forms;

namespace DOCXMigrator
{
	public partial class MainWindow : Form
	{
	    private void destPathButton_Click(object sender, EventArgs e)
	    {
	        this.SelectDestinationPath();
	        this.UpdateControlState();
	    }
    }

	static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new MainWindow());
		}
	}
}
