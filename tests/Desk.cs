using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LibraryIconChanger.Tests
{
    /// <summary>
    /// A user's desk for one test: its own AppData with a libraries folder, the program's window,
    /// and a hand that clicks its controls and answers the windows that they open.
    /// </summary>
    public class Desk : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly string AppData;
        public readonly string Libraries;
        public static readonly string Ico = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "placeholder.ico");
        public static readonly string Dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "imageres.dll");
        Form1 form;
        Process othersShell;
        int othersExplorer;

        public Desk()
        {
            AppData = Path.Combine(root, "appdata");
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            Libraries = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Windows\Libraries";
            Directory.CreateDirectory(Libraries);
        }

        public string Library(string name, string iconReference)
        {
            string file = Path.Combine(Libraries, name + ".library-ms");
            var lines = new List<string> { "<libraryDescription>", "<isLibraryPinned>true</isLibraryPinned>" };
            if (iconReference != null)
                lines.Add("<iconReference>" + iconReference + "</iconReference>");
            lines.Add("</libraryDescription>");
            File.WriteAllLines(file, lines);
            return file;
        }

        /// <summary>Starts the program's window; returns what the windows it opened said.</summary>
        public List<string> Start()
        {
            List<string> said = Answer(null, () => form = new Form1());
            form.Show();
            return said;
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Select(string listView, string item)
        {
            Find<ListView>(listView).Items.Cast<ListViewItem>().Single(i => i.Text == item).Selected = true;
        }

        public string[] Items(string listView)
        {
            return Find<ListView>(listView).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>Raises a control's event (Click, KeyUp) as the user's action would.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Clicks the control, and answers each window that opens meanwhile: a file dialog gets
        /// fileName and Open, any other window is closed. Returns what each window said.
        /// </summary>
        public List<string> Click(string control, string fileName = null)
        {
            return Answer(fileName, () => Raise(Find<Control>(control), "OnClick", EventArgs.Empty));
        }

        List<string> Answer(string fileName, Action act)
        {
            var said = new List<string>();
            var answered = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(answered).ToList())
                {
                    answered.Add(f);
                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    said.Add(message != null ? (string)message.GetValue(f) : f.Text);
                    ComboBox fileNameBox = Descendants(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (fileNameBox != null && fileName != null)
                    {
                        fileNameBox.Text = fileName;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                    else
                    {
                        f.Close();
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
            return said;
        }

        /// <summary>The ids of the running processes named explorer, but for those given.</summary>
        public static int[] Explorers(params int[] but)
        {
            return Process.GetProcessesByName("explorer").Select(p => p.Id).Except(but).ToArray();
        }

        /// <summary>Starts an explorer as another user, as another session's runs; returns its id.</summary>
        public int OthersExplorer()
        {
            string explorer = Path.Combine(root, "explorer");
            File.Copy(Environment.GetEnvironmentVariable("PATH").Split(':').Select(folder => Path.Combine(folder, "explorer")).First(File.Exists), explorer);
            // The shell waits for the explorer, so that it is reaped once it is ended.
            othersShell = Process.Start(new ProcessStartInfo("sh", "-c \"setpriv --reuid=nobody --regid=nogroup --clear-groups '" + explorer + "' & echo $!; wait\"") { RedirectStandardOutput = true, UseShellExecute = false });
            string[] said = { othersShell.StandardOutput.ReadLine(), othersShell.StandardOutput.ReadLine() };
            return othersExplorer = int.Parse(said.Single(line => line.All(char.IsDigit)));
        }

        [DllImport("libc")]
        static extern int capget(int[] header, int[] data);
        [DllImport("libc")]
        static extern int capset(int[] header, int[] data);

        /// <summary>Runs act without the right to end other users' processes (CAP_KILL), as a user who is not root.</summary>
        public static void WithoutKillRights(Action act)
        {
            int[] header = { 0x20080522, 0 }, data = new int[6];
            capget(header, data);
            data[0] &= ~(1 << 5);
            capset(header, data);
            try
            {
                act();
            }
            finally
            {
                data[0] |= 1 << 5;
                capset(header, data);
            }
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        public void Dispose()
        {
            form?.Dispose();
            if (othersShell != null)
            {
                Process.GetProcessById(othersExplorer).Kill();
                othersShell.WaitForExit();
            }
            Directory.Delete(root, true);
        }
    }
}
