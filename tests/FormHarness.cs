using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorteRix.Tests
{
    // One test's run of the program: a fresh working folder holding what the program reads, the
    // real PBCARDForm shown, and its modal dialogs answered in the order they open.
    public sealed class FormHarness : IDisposable
    {
        readonly string oldDirectory = Environment.CurrentDirectory;
        readonly Queue<string> answers = new Queue<string>();
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "torterix-" + Guid.NewGuid().ToString("N"));
        public readonly PBCARDForm Form;

        // The teams given, if any, are written to liste_equipe.txt before the window opens.
        public FormHarness(params string[] teams)
        {
            foreach (var dir in new[] { "configtxt", "Base_de_donnee" })
            {
                var source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir);
                Directory.CreateDirectory(Path.Combine(Folder, dir));
                foreach (var file in Directory.Exists(source) ? Directory.GetFiles(source) : new string[0])
                    File.Copy(file, Path.Combine(Folder, dir, Path.GetFileName(file)));
            }
            Environment.CurrentDirectory = Folder;
            Sql(File.ReadAllText("Base_de_donnee/Mybase.sql"));
            if (teams.Length > 0)
                File.WriteAllLines("configtxt/liste_equipe.txt", teams);
            timer.Tick += Answer;
            timer.Start();
            Form = new PBCARDForm();
            Form.Show();
            Application.DoEvents();
        }

        // The phone dialog gets the next answer typed in and OK pressed; a message box gets the
        // button that the next answer names ("Yes", "No"), else "OK".
        public void Answers(params string[] texts)
        {
            foreach (var text in texts) answers.Enqueue(text);
        }

        // Runs SQL on this run's contacts database with sqlite3, and returns what it prints.
        public string Sql(string sql)
        {
            var info = new ProcessStartInfo("sqlite3", "Base_de_donnee/Mybase.mdb")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(info))
            {
                process.StandardInput.Write(sql);
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        // Presses a button of the main window, as a user does.
        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
            Application.DoEvents();
        }

        void Answer(object sender, EventArgs e)
        {
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible);
            if (dialog == null) return;
            var box = dialog.Controls.OfType<TextBox>().FirstOrDefault();
            var next = answers.Count > 0 ? answers.Peek() : null;
            var named = dialog.Controls.OfType<Button>().FirstOrDefault(b => box != null || b.Text == next);
            if (named != null)
            {
                answers.Dequeue();
                if (box != null) box.Text = next;
            }
            (named ?? dialog.Controls.OfType<Button>().First(b => b.Text == "OK")).PerformClick();
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Folder, true);
        }
    }
}
