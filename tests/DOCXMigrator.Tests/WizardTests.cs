/*
 * Tests the wizard end to end. Each test builds a tree of .docx files in its own temporary folder,
 * opens MainWindow and drives it by finding controls by name and clicking its buttons. It then
 * checks the step caption, the texts of the message boxes and the .txt files that were written. A
 * WinForms timer answers every message box with the current value of answer, so modal boxes never
 * block the test. PumpUntil keeps the message loop running until a run on the worker thread shows
 * its result. Dispose stops the timer, disposes the window and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace DOCXMigrator.Tests
{
    // Drives the wizard's own MainWindow, in evaluation as it runs with no licence registered.
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh, unique folder.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "docxmigrator-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Texts of the answered boxes, in the order they were seen; tests compare the whole list.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// HashSet.Add returns false for a box that is already known, so a box still open on the
        /// next tick is neither recorded nor answered twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// This timer ticks on the UI thread and only while messages are pumped, which happens
        /// inside a modal box's own loop and during DoEvents.
        /// </summary>
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Read when each box is found, so tests set it before the click that raises the box.
        /// </summary>
        DialogResult answer = DialogResult.OK;
        MainWindow window;

        // Windows-style path of a folder under the test's work folder, as a user types it.
        string Win(params string[] parts) { return Path.Combine(work, Path.Combine(parts)).Replace('/', '\\'); }

        /// <summary>
        /// Searches all nested controls; if no control has that name, indexing [0] throws.
        /// </summary>
        T Get<T>(string name) where T : Control { return (T)window.Controls.Find(name, true)[0]; }

        string Step { get { return Get<TabPage>("tabPageWizard").Text; } }

        /// <summary>
        /// PerformClick runs the handler at once; when the handler shows a box, the call returns
        /// only after the timer has answered it.
        /// </summary>
        void Click(string name) { Get<Button>(name).PerformClick(); }

        void Start()
        {
            // Six documents of two paragraphs each, plus a .txt file that the tree is expected to
            // leave out.
            foreach (string doc in new[] { "top", "sub/a", "sub/deep/b", "other/c", "other/d", "other/e" })
                MakeDocx(Path.Combine(work, "docs", doc + ".docx"), "Text of " + doc, "Second line");
            File.WriteAllText(Path.Combine(work, "docs", "other", "notes.txt"), "not a document");

            // Answers every message box, from the UI thread or the worker, and records its text.
            answerer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && answered.Add(f)).ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Copied into a local so the queued call uses the answer in force when the box
                    // was found.
                    DialogResult result = answer;
                    // Queued on the box's own thread, which may be the worker; setting
                    // DialogResult ends the modal box.
                    box.BeginInvoke(new MethodInvoker(() => box.DialogResult = result));
                }
            };
            answerer.Start();
            window = new MainWindow();
            window.Show();
            // Lets the new window handle its pending messages before the first click.
            Application.DoEvents();
        }

        void PumpUntil(Func<bool> done)
        {
            // After 30 seconds the loop stops, and the assert below fails the test instead of
            // letting it hang.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        static void MakeDocx(string path, params string[] paragraphs)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Builds a minimal document with one paragraph for each string, each paragraph holding
            // one run of text.
            using (var doc = WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(paragraphs.Select(p => new W.Paragraph(new W.Run(new W.Text(p))))));
        }

        // Steps 1 and 2 with the given source folder, up to the tree of step 3, all of it expanded.
        TreeNode GoToDocuments(string source)
        {
            // The first Next leaves Welcome; the second submits the source folder typed on step 2.
            Click("btnNext");
            Get<TextBox>("txtFileName").Text = source;
            Click("btnNext");
            TreeView tree = Get<TreeView>("tvFiles");
            // The tree may fill later, so messages are pumped until it has a root.
            PumpUntil(() => tree.Nodes.Count > 0);
            tree.Nodes[0].Nodes[0].ExpandAll();
            // The source folder is the first child of the root; the test with five documents also
            // checks this root.
            return tree.Nodes[0].Nodes[0];
        }

        static IEnumerable<TreeNode> All(TreeNode node)
        {
            // Depth-first and in tree order; the given node itself is left out.
            return node.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n)));
        }

        // Checks the named documents and goes on to step 4.
        void GoToConversion(string source, params string[] documents)
        {
            // Nodes are matched by their text alone, so a name found in several folders checks all
            // of them.
            foreach (TreeNode node in All(GoToDocuments(source)).Where(n => documents.Contains(n.Text)))
                node.Checked = true;
            Click("btnNext");
        }

        // Converts into the folder out, clicking Convert the given times, and waits for the end of the run.
        void RunConversion(int clicks, int messageCount)
        {
            Get<TextBox>("txtDestinationDir").Text = Win("out");
            for (int i = 0; i < clicks; i++)
                Click("btnNext");
            // The run counts as finished once the expected number of boxes has been answered and
            // Next reads Convert again.
            PumpUntil(() => messages.Count == messageCount && Get<Button>("btnNext").Text == "Convert");
        }

        string[] Output(params string[] parts) { return File.ReadAllLines(Path.Combine(work, Path.Combine(parts))); }

        public void Dispose()
        {
            answerer.Dispose();
            if (window != null)
                window.Dispose();
            Directory.Delete(work, true);
        }

        [Fact]
        public void Start_OpensAtWelcomeInEvaluation()
        {
            Start();
            Assert.Equal("DOCXMigrator - Evaluation Version", window.Text);
            Assert.Equal("Step 1 of 4: Welcome", Step);
            Assert.True(Get<RichTextBox>("rtlUsingAspose").Visible);
            Assert.Contains("Welcome to DOCXMigrator", Get<RichTextBox>("rtlUsingAspose").Text);
            Assert.False(Get<Button>("btnBack").Visible);
        }

        [Fact]
        public void Source_EmptyGivesMessage_FolderMovesOn()
        {
            Start();
            Click("btnNext");
            // The second Next, with an empty source folder, shows a box and stays on step 2.
            Click("btnNext");
            Assert.Equal(new[] { "Please enter the source folder." }, messages);
            Assert.Equal("Step 2 of 4: Source Folder", Step);
            Get<TextBox>("txtFileName").Text = Win("docs");
            Click("btnNext");
            Assert.Equal("Step 3 of 4: Documents", Step);
        }

        [Fact]
        public void Documents_TreeListsFoldersAndDocx_KeepsFiveInEvaluation()
        {
            Start();
            TreeNode source = GoToDocuments(Win("docs"));
            Assert.Equal(Win("docs"), source.Text);
            // OrderBy makes the check independent of the tree's order; notes.txt must not appear.
            Assert.Equal(new[] { "other", "sub", "top.docx" }, source.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            Assert.Equal(new[] { "c.docx", "d.docx", "e.docx" }, source.Nodes.Cast<TreeNode>().First(n => n.Text == "other").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            Assert.Equal(new[] { "b.docx" }, All(source).Where(n => n.Text == "deep").Single().Nodes.Cast<TreeNode>().Select(n => n.Text));

            Click("btnNext");
            Assert.Equal(new[] { "Please check at least one document." }, messages);
            Assert.Equal("Step 3 of 4: Documents", Step);

            foreach (TreeNode node in All(source).Where(n => n.Text.EndsWith(".docx")))
                node.Checked = true;
            // Six documents and the root are checked, yet only five documents are kept in
            // evaluation.
            source.Parent.Checked = true;
            Click("btnNext");
            Assert.Equal("Step 4 of 4: Conversion", Step);
            Assert.Equal(5, window.srcDocxFiles.Count);
            Assert.Equal(Win("docs"), window.strSourceDirectory);
        }

        [Fact]
        public void Conversion_WritesTextKeepingFolders()
        {
            Start();
            GoToConversion(Win("docs"), "top.docx", "a.docx", "b.docx");
            // With no destination folder, Next only shows a box.
            Click("btnNext");
            Assert.Equal(new[] { "Please choose the destination folder." }, messages);

            messages.Clear();
            // One click and two boxes: the converted notice, then the upgrade notice.
            RunConversion(1, 2);

            // The output keeps the source folder's name and its subfolders: docs/sub/a.docx
            // becomes out/docs/sub/a.txt.
            Assert.Equal(new[] { "Text of top", "Second line" }, Output("out", "docs", "top.txt"));
            Assert.Equal(new[] { "Text of sub/a", "Second line" }, Output("out", "docs", "sub", "a.txt"));
            Assert.Equal(new[] { "Text of sub/deep/b", "Second line" }, Output("out", "docs", "sub", "deep", "b.txt"));
            ProgressBar progress = Get<ProgressBar>("oWatchProgress");
            // One step for each of the three checked documents.
            Assert.Equal(3, progress.Maximum);
            Assert.Equal(3, progress.Value);
            Assert.StartsWith("The documents have been converted.", messages[0]);
            Assert.Contains("upgrade", messages[1]);
        }

        [Fact]
        public void Conversion_SlashSourceWritesFlatUnderDestination()
        {
            Start();
            // Here the path keeps forward slashes, and a.docx from docs/sub lands straight in out,
            // with no folders kept.
            GoToConversion(Path.Combine(work, "docs"), "a.docx");
            RunConversion(1, 2);
            Assert.Equal(new[] { "Text of sub/a", "Second line" }, Output("out", "a.txt"));
        }

        [Fact]
        public void Cancel_AnsweredYesStopsTheConversion()
        {
            Start();
            // Yes answers the question that asks whether to stop.
            answer = DialogResult.Yes;
            GoToConversion(Win("docs"), "top.docx", "a.docx", "b.docx");
            // The second click comes while the run is going on and asks whether to stop; three
            // boxes are expected in all.
            RunConversion(2, 3);
            Assert.Equal("Do you want to stop the conversion?", messages[0]);
            Assert.StartsWith("The conversion process has been stopped.", messages[1]);
        }

        [Fact]
        public void Back_AsksBeforeGoingBack()
        {
            Start();
            Click("btnNext");
            // No keeps the wizard on step 2; the Yes below goes back, and each Back click asks
            // once.
            answer = DialogResult.No;
            Click("btnBack");
            Assert.Equal("Step 2 of 4: Source Folder", Step);
            answer = DialogResult.Yes;
            Click("btnBack");
            Assert.Equal("Step 1 of 4: Welcome", Step);
            Assert.Equal(new[] { "Do you want to go back to the previous step?", "Do you want to go back to the previous step?" }, messages);
        }
    }
}
