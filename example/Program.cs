// Does the editor's part for the driver's panels: loads one panel from a file of name=value properties,
// shows it, and on OK (or the panel's own close request) saves it back and prints the properties and the
// panel's summary.
using System;
using System.IO;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.SOLVIMEX_SYS.Example
{
	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			bool device = args.Length == 3 && args[0] == "device";
			if (!device && !(args.Length == 2 && args[0] == "lan"))
			{
				Console.Error.WriteLine("usage: lan FILE | device GROUP FILE   (GROUP: guibitdevice, guidsystemdevice or a word group)");
				return 2;
			}
			string group = device ? args[1] : null;
			string file = args[args.Length - 1];

			DriverAPI api = new DriverAPI(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SOLVIMEX_SYS.defaults"), group == null);
			if (File.Exists(file))
				api.Read(file);

			DriverControl panel = (group == null) ? (DriverControl)new MachineLANControl() : new DeviceControl();
			panel.Attach(api, group);
			panel.UpdateData(false);

			Form form = new Form();
			form.Text = "SOLVIMEX_SYS " + args[0];
			Button ok = new Button();
			ok.Text = "OK";
			ok.Top = panel.Bottom + 8;
			ok.Left = panel.Right - ok.Width;
			form.Controls.Add(panel);
			form.Controls.Add(ok);
			form.ClientSize = new System.Drawing.Size(panel.Right + 8, ok.Bottom + 8);

			EventHandler save = delegate
			{
				if (panel.UpdateData(true) != 0)
					return;
				api.Write(file);
				Console.Write(File.ReadAllText(file));
				foreach (string line in panel.GetSummary())
					Console.WriteLine(line);
				form.Close();
			};
			ok.Click += save;
			panel.Closed += save;
			Application.Run(form);
			return 0;
		}
	}
}
