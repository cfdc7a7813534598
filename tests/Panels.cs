using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

// The panels are WinForms controls on one display: their tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Does the editor's part for the tests: an API object, a loaded panel, a window around it.</summary>
static class Panels
{
	public static readonly string DefaultsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SOLVIMEX_SYS.defaults");

	public static T Load<T>(DriverAPI api, string group, params string[] props) where T : DriverControl, new()
	{
		for (int i = 0; i < props.Length; i += 2)
			api[props[i]] = props[i + 1];
		T panel = new T();
		panel.Attach(api, group);
		panel.UpdateData(false);
		return panel;
	}

	public static Form Show(Control panel)
	{
		Form form = new Form();
		form.Controls.Add(panel);
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static T Get<T>(object panel, string field)
	{
		return (T)panel.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
	}

	/// <summary>Runs act and closes the message box it shows; returns that box's caption, or null.</summary>
	public static string AnswerMessageBox(Action act)
	{
		string caption = null;
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Modal)
				{
					caption = form.Text;
					timer.Stop();
					form.Close();
					return;
				}
			}
		};
		timer.Start();
		try
		{
			act();
		}
		finally
		{
			timer.Dispose();
		}
		return caption;
	}
}
