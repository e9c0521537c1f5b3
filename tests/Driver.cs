using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace eFundSolution.Tests
{
    /// <summary>
    /// Drives the program as a user does: a main window and its menus, controls found by name,
    /// message boxes answered; and reaches the Efund database through SqlClient.
    /// </summary>
    static class Driver
    {
        static List<Exception> errors = new List<Exception>();

        static Driver()
        {
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { errors.Add(e.Exception); Console.WriteLine(e.Exception); };
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["eFundSolution.Properties.Settings.EfundConnectionString"].ConnectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return command.ExecuteScalar();
            }
        }

        public static frmMainContainer OpenMain()
        {
            frmMainContainer main = new frmMainContainer();
            main.Show();
            return main;
        }

        public static void ClickMenu(Form main, string name)
        {
            main.MainMenuStrip.Items[name].PerformClick();
            Application.DoEvents();
        }

        public static T OpenForm<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T && form.Visible)
                {
                    return (T)form;
                }
            }
            return null;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Calls a method that the control runs itself when the user acts on it, such as OnKeyPress.
        /// </summary>
        public static void Call(Control control, string method, params object[] arguments)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, arguments);
        }

        /// <summary>
        /// Runs the action and answers each message box it shows with the button of that text, or
        /// the first button; returns the boxes' captions.
        /// </summary>
        public static List<string> Answering(string button, Action action)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box.GetType().Name == "MessageBoxForm" && box.Visible)
                    {
                        captions.Add(box.Text);
                        Button answer = null;
                        foreach (Control control in box.Controls)
                        {
                            if (control is Button && (answer == null || control.Text == button))
                            {
                                answer = (Button)control;
                            }
                        }
                        answer.PerformClick();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return captions;
        }

        /// <summary>
        /// Ends the program's forms as closing its main window does, with Application.Exit, and
        /// takes the quit message off the queue so that the next test runs. Fails when an event
        /// handler threw, which ends the program when it runs on its own.
        /// </summary>
        public static void CloseAll()
        {
            Application.Exit();
            Application.DoEvents();
            string thrown = string.Join("\n", errors.ConvertAll(error => error.ToString()).ToArray());
            errors.Clear();
            Assert.AreEqual("", thrown);
        }
    }
}
