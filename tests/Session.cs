/*
 * Each test body runs on its own STA thread inside a Session, and the Session is disposed when the
 * body ends or throws. The constructor starts the server, signs in, and opens the list window with
 * the answering timer already running. While a dialog's modal loop runs, the timer records
 * message-box texts and titles of other modal forms. The helpers locate controls by name and read
 * the grid's displayed cells. Dispose undoes the setup and removes the registry folder, so the
 * next session starts empty.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HL_FristAidPlatform_ChestPain_Interface_CCPC;
using HL_FristAidPlatform_Public;
using Newtonsoft.Json.Linq;
using PlatformServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC.Tests
{
    /// <summary>
    /// One test's world: the platform server stand-in on the tests' port with fresh seed data, the list window
    /// opened as the host's start opens it, and a timer that reads and answers every message box it shows.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public const string East = "a0000000-0000-0000-0000-000000000001", West = "a0000000-0000-0000-0000-000000000002";
        /// <summary>
        /// A fixed folder under the temp path, deleted in Dispose, so cases the registry accepted
        /// never carry over between tests.
        /// </summary>
        static readonly string RegistryFolder = Path.Combine(Path.GetTempPath(), "ccpc-tests");
        /// <summary>
        /// The server is built with the ApiUrl setting and no data folder, but it is not started
        /// until the constructor runs.
        /// </summary>
        public readonly Server Server = new Server(ConfigurationManager.AppSettings["ApiUrl"], null, RegistryFolder);
        public readonly Form_ChestPain_CCPC_PatientList Form;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> OpenedForms = new List<string>();
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>Runs a test body on a UI thread of its own, as a WinForms program runs.</summary>
        public static void Run(Action<Session> body, int userId = 1)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                // An exception from the body is caught here because an exception left unhandled on
                // this thread would not reach the test runner.
                try { using (var s = new Session(userId)) body(s); }
                catch (Exception e) { error = e; }
            });
            // The apartment state must be set before Start; STA lets WinForms controls and message
            // boxes run on this thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrowing through ExceptionDispatchInfo keeps the original stack trace when the
            // failure surfaces on the test's own thread.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        Session(int userId)
        {
            Server.Start();
            HL_FristAidPlatform_ChestPain.Program.SignIn();
            // This runs after SignIn because SignIn replaces Information.User and would discard an
            // ID set earlier.
            Information.User.ID = userId;
            answerer.Tick += (o, e) => Answer();
            // The timer starts before the form is created, so message boxes raised while it loads
            // are answered too.
            answerer.Start();
            Form = new Form_ChestPain_CCPC_PatientList();
            Form.Show();
            Application.DoEvents();
        }

        void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only XtraMessageBox forms carry msgbox_text, and any other modal form is
                // recorded by its title and closed.
                if (text == null)
                {
                    OpenedForms.Add(f.Text);
                    f.Close();
                    continue;
                }
                Messages.Add((string)text.GetValue(f));
                var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // Setting DialogResult closes the modal box. YesNo boxes get Yes, and every other
                // button set gets OK.
                f.DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            }
        }

        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();
        public GridView View => (GridView)Find<GridControl>("gridControl_Patient").MainView;
        public DataGridView Grid => (DataGridView)Find<GridControl>("gridControl_Patient").Controls[0];
        public string PageInfo => Find<Label>("lbl_PageInfo").Text;

        /// <summary>The texts the grid shows in one column, top to bottom.</summary>
        public List<string> Shown(string column) => Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].FormattedValue).ToList();
        public List<string> Names => Shown("P_Name");
        /// <summary>
        /// A name that is not shown gives IndexOf -1, and Rows[-1] then throws.
        /// </summary>
        public DataGridViewCell Cell(string name, string column) => Grid.Rows[Names.IndexOf(name)].Cells[column];

        public void Click(string button)
        {
            Find<SimpleButton>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a protected DataGridView or control event, as a mouse or key would.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            // The method is matched by name and by the exact runtime type of args, so a mismatch
            // leaves GetMethod returning null.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
            Application.DoEvents();
        }

        public void Check(params string[] names)
        {
            foreach (string name in names) Cell(name, "CheckSelect").Value = true;
        }

        /// <summary>The patient's row as the web API holds it.</summary>
        public DataRow Stored(string guid) => DBHelpClass.Get("api/service/T_Service_Patient/GetModelByIdOrGuid?guid=" + guid).Rows[0];

        /// <summary>The case the registry accepted for that patient name.</summary>
        public JObject Case(string name) => Server.Cases.Values.Select(JObject.Parse).Single(c => (string)c["RegisterInfo"]["NAME"] == name);

        public void Dispose()
        {
            // The timer is stopped first so it cannot touch forms while they close.
            answerer.Stop();
            Form.Close();
            Server.Dispose();
            if (Directory.Exists(RegistryFolder)) Directory.Delete(RegistryFolder, true);
        }
    }
}
