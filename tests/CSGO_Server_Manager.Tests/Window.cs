using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CSGO_Server_Manager;
using CSGO_Server_Manager.Classes;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CSGO_Server_Manager.Tests
{
    /// <summary>
    /// Runs the main window as a user would: it is shown, its controls are clicked, and the dialogs it opens are
    /// answered in turn while they wait on the window's thread.
    /// </summary>
    public static class Window
    {
        /// <summary>
        /// Dialogs already given an answer, so a dialog that is still closing is not answered
        /// twice.
        /// </summary>
        private static Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static List<Form> answered = new List<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the window's thread, so it also runs inside a dialog's
        /// modal loop.
        /// </summary>
        private static System.Windows.Forms.Timer answerer;

        private static string server;

        static Window()
        {
            // Server processes still running when the tests unload are killed.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => EndServers();
        }

        /// <summary>Ends every server stand-in a test left running</summary>
        private static void EndServers()
        {
            foreach (Process process in Process.GetProcessesByName(Info.ServerProcessName))
            {
                process.Kill();
            }
        }

        /// <summary>A server installed once by the SteamCMD stand-in, as the Start button does on a new machine</summary>
        public static string Server
        {
            get
            {
                // The server is installed once and shared by every test.
                if (server == null)
                {
                    string folder = Path.Combine(Path.GetTempPath(), "csgosm-" + Guid.NewGuid().ToString("N"));
                    Tool.InstallServer(folder);
                    WaitFor(() => File.Exists(folder + "/server/csgo/maps/de_dust2.bsp") && File.Exists(folder + "/server/srcds.exe"));
                    server = folder;
                }
                return server;
            }
        }

        /// <summary>Starts the window as on a first start: no profiles, no logs</summary>
        public static CfrmMain Open(params string[] args)
        {
            // The previous window and its server are ended before state is reset.
            if (Tool.main != null)
            {
                Tool.KillServer();
                Tool.main.Dispose();
            }
            // A message still being sent could use the process that is cleared below.
            WaitFor(() => !Tool.sendingMessage);
            EndServers();
            // Async continuations come back to this thread, where DoEvents runs them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Tool.process = null;
            Tool.lstHandles.Clear();
            answers.Clear();
            answerer?.Dispose();
            answerer = null;
            File.WriteAllText(Path.GetTempPath() + "csgosm-ip.txt", "203.0.113.7");
            // The public address is read from a local file, which fixes it at 203.0.113.7.
            Info.PublicIPService = new Uri(Path.GetTempPath() + "csgosm-ip.txt").AbsoluteUri;
            // Relative paths such as "Profile" and the log files resolve against the test folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (Directory.Exists("Profile"))
            {
                Directory.Delete("Profile", true);
            }
            // Logs and .txt files left by an earlier test are removed.
            foreach (string file in Directory.GetFiles(".", "*.log").Concat(Directory.GetFiles(".", "*.txt")))
            {
                File.Delete(file);
            }
            return Show(args);
        }

        /// <summary>Closes the window and starts it again, as the next start of the program</summary>
        public static CfrmMain Restart(params string[] args)
        {
            Tool.main.Dispose();
            return Show(args);
        }

        private static CfrmMain Show(string[] args)
        {
            CfrmMain form = new CfrmMain(args);
            form.Show();
            // Lets the handlers queued by showing the window run before the test goes on.
            Application.DoEvents();
            return form;
        }

        /// <summary>Starts the window and chooses the installed server's two folders</summary>
        public static CfrmMain OpenWithServer(params string[] args)
        {
            CfrmMain form = Open(args);
            form.Get<TextBox>("txtSteamCMDLocation").Text = Server + "\\steamcmd";
            form.Get<TextBox>("txtServerLocation").Text = Server + "\\server";
            Application.DoEvents();
            return form;
        }

        /// <summary>Points the desktop's opener at a browser that only notes the pages and files it is given, in the file it returns</summary>
        public static string Browser()
        {
            string opened = Path.GetTempPath() + "csgosm-opened-" + Guid.NewGuid().ToString("N");
            File.WriteAllText(opened + ".sh", "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            Process.Start("chmod", "+x " + opened + ".sh").WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", opened + ".sh");
            return opened;
        }

        /// <summary>Presses Start and waits until the window sees the server running</summary>
        public static void StartServer(this CfrmMain form)
        {
            form.Press("btnStartStopServer");
            WaitFor(() => form.Get<int>("status") == 2 && File.Exists(ConsoleLog));
        }

        public static string ConsoleLog => Server + "/server/csgo/console.log";

        public static T Get<T>(this CfrmMain form, string name)
        {
            // A wrong field name gives null from GetField, and GetValue then throws
            // NullReferenceException.
            return (T)typeof(CfrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Set(this CfrmMain form, string name, object value)
        {
            typeof(CfrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        public static object Call(this CfrmMain form, string method, params object[] args)
        {
            return typeof(CfrmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Clicks a button or link of the window</summary>
        public static void Press(this CfrmMain form, string control)
        {
            Control c = form.Get<Control>(control);
            // The tab holding the control is selected first, as a user would have to.
            for (Control parent = c.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage tab)
                {
                    form.Get<TabControl>("tabControl").SelectedTab = tab;
                }
            }
            if (c is Button button)
            {
                button.PerformClick();
            }
            else
            {
                // LinkLabel has no PerformClick, so its handler is raised with the first link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]) });
            }
            Application.DoEvents();
        }

        /// <summary>Clicks a button that opens the folder dialog, chooses the folder in it, then answers the dialogs that follow</summary>
        public static void Choose(this CfrmMain form, string button, string folder, params Action<Form>[] then)
        {
            // The folder is set before the dialog opens, and the OK answer keeps it.
            form.Get<FolderBrowserDialog>("dlgDirectory").SelectedPath = folder;
            Answer(new[] { Reply(DialogResult.OK) }.Concat(then).ToArray());
            form.Press(button);
        }

        /// <summary>Queues the answers to the next dialogs, in the order they open; the copy dialog closes itself</summary>
        public static void Answer(params Action<Form>[] dialogs)
        {
            // Dialogs that have closed are forgotten.
            answered.RemoveAll(f => !f.Visible);
            foreach (Action<Form> dialog in dialogs)
            {
                answers.Enqueue(dialog);
            }
            if (answerer == null)
            {
                answerer = new System.Windows.Forms.Timer { Interval = 200 };
                answerer.Tick += (s, e) =>
                {
                    answered.RemoveAll(f => !f.Visible);
                    // The newest visible modal form not yet answered gets the next answer.
                    // CfrmCopy is skipped because it closes itself.
                    Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f) && !(f is CfrmCopy));
                    // With no answer queued, the dialog is left open.
                    if (open != null && answers.Count > 0)
                    {
                        answered.Add(open);
                        answers.Dequeue()(open);
                    }
                };
                answerer.Start();
            }
        }

        public static Action<Form> Reply(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it.
            return f => f.DialogResult = result;
        }

        /// <summary>Fills the dialog's fields (name, text, ...) and presses its OK button</summary>
        public static Action<Form> Fill(params string[] fields)
        {
            return f =>
            {
                // Fields come in name/value pairs, so an odd count throws.
                for (int i = 0; i < fields.Length; i += 2)
                {
                    f.Controls.Find(fields[i], true)[0].Text = fields[i + 1];
                }
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>Pumps the window's messages until the condition holds</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    throw new TimeoutException();
                }
                // Messages are pumped so the window keeps working while the test waits.
                // TimeoutException is thrown after the given seconds.
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
