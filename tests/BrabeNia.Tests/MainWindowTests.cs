/*
 * Drives the main window through its numbered ExecuteCommand calls and checks what the commands
 * leave behind: tree nodes, saved files, HTML pages, a version query, mailto text and converted
 * rows. While a command blocks in a modal loop, Answering keeps two timers running: they answer
 * message boxes with Yes, the folder picker with a given path, and other dialogs through a test's
 * delegate. Field reads private members by reflection. The constructor and Dispose clear the
 * static model and project path, because every test works on that shared state.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using BelreLin.form;
using HarmonyLib;
using Microsoft.CSharp;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using Main = TalroLin.FrmMain;
using Entity = TalroLin.frmEntityEdit;

namespace BrabeNia.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it, and a project made through its commands.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Created only by the tests that save or convert; Dispose deletes it if it exists.
        /// </summary>
        private readonly string mstrFolder = Path.Combine(Path.GetTempPath(), "brabenia-" + Guid.NewGuid().ToString("N"));

        public MainWindowTests()
        {
            H.ERModel.Clear();
            H.W_96caa683df7341a7827ff358e51a440b_W = "";
        }

        public void Dispose()
        {
            H.ERModel.Clear();
            H.W_96caa683df7341a7827ff358e51a440b_W = "";
            if (Directory.Exists(mstrFolder))
            {
                Directory.Delete(mstrFolder, true);
            }
        }

        /// <summary>
        /// Reads an instance field of the object's runtime type, public or not, and falls back to a
        /// property of that name. If there is neither, GetProperty returns null and the call throws
        /// NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object pobjOwner, string pstrName)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            FieldInfo lobjField = pobjOwner.GetType().GetField(pstrName, flags);
            return (T)(lobjField != null ? lobjField.GetValue(pobjOwner) : pobjOwner.GetType().GetProperty(pstrName, flags).GetValue(pobjOwner, null));
        }

        /// <summary>
        /// Runs the action while timers answer what it opens: message boxes with Yes, the folder picker with
        /// pstrFolder, and any other dialog through pobjDialog (on its own timer, so a box it opens is answered too).
        /// Returns the texts of the message boxes.
        /// </summary>
        private static List<string> Answering(Action pobjAction, string pstrFolder, Action<Form> pobjDialog)
        {
            List<string> lobjMessages = new List<string>();
            // Windows Forms timers tick on the UI thread, so they only fire while the action pumps
            // messages, as a modal dialog or message box does.
            using (System.Windows.Forms.Timer lobjBoxes = new System.Windows.Forms.Timer())
            using (System.Windows.Forms.Timer lobjDialogs = new System.Windows.Forms.Timer())
            {
                lobjBoxes.Interval = lobjDialogs.Interval = 100;
                lobjBoxes.Tick += delegate
                {
                    // Copied first, because answering a box closes it and changes OpenForms during
                    // the loop.
                    foreach (Form lobjForm in new ArrayList(Application.OpenForms))
                    {
                        if (lobjForm.GetType().Name == "MessageBoxForm")
                        {
                            lobjMessages.Add(Field<string>(lobjForm, "msgbox_text"));
                            // Setting DialogResult on a modal form closes it, which returns Yes to
                            // the code that showed the box.
                            lobjForm.DialogResult = DialogResult.Yes;
                        }
                        else if (lobjForm.GetType().Name == "DialogForm" && lobjForm.Visible)
                        {
                            ((FolderBrowserDialog)Field<CommonDialog>(lobjForm, "owner")).SelectedPath = pstrFolder;
                            // The path is set on the picker's owning FolderBrowserDialog, reached
                            // by reflection, and the OK click accepts it.
                            lobjForm.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                        }
                    }
                };
                lobjDialogs.Tick += delegate
                {
                    foreach (Form lobjForm in new ArrayList(Application.OpenForms))
                    {
                        // a numbered command (the dialog's load) still runs while the wait cursor shows
                        if (lobjForm.Visible && lobjForm.Modal && lobjForm.Cursor != Cursors.WaitCursor && lobjForm.GetType().Name != "MessageBoxForm" && lobjForm.GetType().Name != "DialogForm")
                        {
                            // Called on every tick while the form stays open and idle, so a
                            // delegate that leaves the form open runs again.
                            pobjDialog(lobjForm);
                        }
                    }
                };
                lobjBoxes.Start();
                lobjDialogs.Start();
                // Runs on this thread. The timers are disposed once it returns, so a dialog opened
                // later goes unanswered.
                pobjAction();
            }
            return lobjMessages;
        }

        [Fact]
        public void TheStartOpensTheMainWindowBuildsTheTreeAndEndsAtTheLicenceCheck()
        {
            // Program.Main's own start, in a child process: the licence check (no period passes, the server refuses) ends it.
            string lstrBin = AppDomain.CurrentDomain.BaseDirectory;
            string lstrSetting = Path.Combine(lstrBin, "Setting.xml");
            bool lblnHadSetting = File.Exists(lstrSetting);
            string lstrExe = Path.Combine(lstrBin, "start-check.exe");
            // Compiles a small program against the application's assembly into the bin folder. The
            // program shows FrmMain with Application.Run, answers boxes with Yes, and prints the
            // tree's root count and the main menu's item count when the window starts closing.
            CompilerParameters lobjOptions = new CompilerParameters(new[] { typeof(Main).Assembly.Location, "System.dll", "System.Windows.Forms.dll" }, lstrExe);
            lobjOptions.GenerateExecutable = true;
            CompilerResults lobjCompiled = new CSharpCodeProvider().CompileAssemblyFromSource(lobjOptions, @"
using System; using System.Collections; using System.Windows.Forms;
using BelreLin.form;
class P {
    [STAThread] static void Main() {
        TalroLin.FrmMain main = new TalroLin.FrmMain();
        main.FormClosing += delegate {
            TreeView tree = (TreeView)main.GetType().GetField(""W_ac196b9d2e6b4325a1f781347fbacf59_W"", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
            Console.Write(""roots="" + tree.Nodes.Count + "";menus="" + main.MainMenuStrip.Items.Count + "";"");
        };
        Timer timer = new Timer(); timer.Interval = 200;
        timer.Tick += delegate { foreach (Form f in new ArrayList(Application.OpenForms)) if (f.GetType().Name == ""MessageBoxForm"") f.DialogResult = DialogResult.Yes; };
        timer.Start();
        Application.Run(main);
        Console.Write(""went on"");
    }
}");
            Assert.Empty(lobjCompiled.Errors);
            // Under Mono the exe is started through the mono host; elsewhere it runs directly.
            bool lblnMono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo lobjStart = new ProcessStartInfo(lblnMono ? "mono" : lstrExe, lblnMono ? "\"" + lstrExe + "\"" : "");
            lobjStart.UseShellExecute = false;
            lobjStart.RedirectStandardOutput = true;
            // Runs from bin, so a Setting.xml the run writes lands at lstrSetting, which the
            // finally block deletes unless it existed before.
            lobjStart.WorkingDirectory = lstrBin;
            try
            {
                using (Process lobjChild = Process.Start(lobjStart))
                {
                    // Reading the output to its end before waiting keeps the child from blocking
                    // on a full output pipe.
                    string lstrOutput = lobjChild.StandardOutput.ReadToEnd();
                    Assert.True(lobjChild.WaitForExit(60000));
                    // Three tree roots and six menus existed when closing began. The missing "went
                    // on" and the nonzero exit code show that the process ended without
                    // Application.Run returning.
                    Assert.Contains("roots=3;menus=6;", lstrOutput);
                    Assert.DoesNotContain("went on", lstrOutput);
                    Assert.NotEqual(0, lobjChild.ExitCode);
                }
            }
            finally
            {
                if (!lblnHadSetting)
                {
                    File.Delete(lstrSetting);
                }
            }
        }

        [Fact]
        public void AProjectMadeThroughTheMenusIsSavedAndOpensAgainWithItsTableAndDiagram()
        {
            using (Main lobjMain = new Main())
            {
                // Reading Handle creates the window handle before any command runs.
                IntPtr lobjHandle = lobjMain.Handle;
                TreeView lobjTree = Field<TreeView>(lobjMain, "W_ac196b9d2e6b4325a1f781347fbacf59_W");
                MainTreeController lobjController = Field<MainTreeController>(lobjMain, "mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W");
                // the tree that command 0 builds before its licence check
                lobjController.W_99da429d2bc1464cbef8f56cdc6fdc80_W(lobjTree);

                lobjMain.ExecuteCommand(2);
                // After the reload, the entity made next is expected under this node, as
                // Nodes[1].Nodes[0].Nodes[0].
                TreeNode lobjFolder = lobjTree.Nodes[1].Nodes[0];
                lobjTree.SelectedNode = lobjFolder;
                Answering(() => lobjMain.ExecuteCommand(16), mstrFolder, delegate (Form pobjForm)
                {
                    Entity lobjEntity = (Entity)pobjForm;
                    Field<TextBox>(lobjEntity, "txtEntityName").Text = "Order";
                    Field<TextBox>(lobjEntity, "txtTableName").Text = "T_ORDER";
                    lobjEntity.ExecuteCommand(1);
                    DataGridView lobjGrid = Field<DataGridView>(lobjEntity, "W_7200e5fced894fe59921cb3c0b2dfbb4_W");
                    // Cells 3 and 4 of the first grid row take the column's name and DB name; the
                    // reload later checks ORDER_NO as the ColumnNameDB.
                    lobjGrid.Rows[0].Cells[3].Value = "No";
                    lobjGrid.Rows[0].Cells[4].Value = "ORDER_NO";
                    lobjEntity.ExecuteCommand(6);
                    // Closed here, so Answering's next tick does not hand the form to the delegate
                    // again.
                    lobjEntity.Close();
                });
                Answering(() => lobjMain.ExecuteCommand(1), mstrFolder, delegate (Form pobjForm)
                {
                    Field<TextBox>(pobjForm, "txtName").Text = "Orders";
                    ((FrmDiagramEdit)pobjForm).ExecuteCommand(1);
                });
                Assert.Single(lobjMain.MdiChildren);
                // save as (command 9) into the picked folder
                Directory.CreateDirectory(mstrFolder);
                // mstrFolder, created just before, is the path the folder picker returns to save
                // as, and the model file is expected directly in it.
                Answering(() => lobjMain.ExecuteCommand(9), mstrFolder, pobjForm => { });
                Assert.True(File.Exists(Path.Combine(mstrFolder, "ERModel.xml")));

                // open it again (what commands 6/7 do before they restart the window) and refresh the tree (command 10)
                H.ERModel.Clear();
                // The model was emptied just before, so only what the saved folder holds can
                // reappear in the tree.
                H.W_96caa683df7341a7827ff358e51a440b_W = mstrFolder;
                H.W_dc374dc0788944e88f4e196fc278cd39_W("1.0");
                lobjMain.ExecuteCommand(10);

                Assert.Equal("Order", lobjTree.Nodes[1].Nodes[0].Nodes[0].Text);
                Assert.Equal("Orders", lobjTree.Nodes[2].Nodes[0].Text);
                // The entity node's Name holds a numeric id, which must match on exactly one
                // column row, or Single throws.
                int lintEntityID = int.Parse(lobjTree.Nodes[1].Nodes[0].Nodes[0].Name);
                Assert.Equal("ORDER_NO", H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Single(c => c.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == lintEntityID).ColumnNameDB);
            }
        }

        [Fact]
        public void TheDesignDocumentIsNotThereWithoutAProjectAndIsWrittenAfterASaveAs()
        {
            using (Main lobjMain = new Main())
            {
                IntPtr lobjHandle = lobjMain.Handle;
                // no project: viewing the document (command 58) says it has not been made
                Assert.Equal(new[] { H.W_09e947312a094266b385e9fec760ec8f_W }, Answering(() => lobjMain.ExecuteCommand(58), mstrFolder, pobjForm => { }));
                // save as (command 9) into a new folder, then the design document (command 19) is written there
                Directory.CreateDirectory(mstrFolder);
                Answering(() => lobjMain.ExecuteCommand(9), mstrFolder, pobjForm => { });
                // No message box appears while the document is written, and the pages land under
                // the saved folder.
                Assert.Empty(Answering(() => lobjMain.ExecuteCommand(19), mstrFolder, pobjForm => { }));
                Assert.True(File.Exists(Path.Combine(mstrFolder, "index.htm")));
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(mstrFolder, "pages"), "*", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void TheUpdateCheckOffersANewerVersionAndNotTheSameOne()
        {
            HttpListener lobjServer = new HttpListener();
            // A loopback port from 20000 to 39999, picked at random, for a local HTTP server that
            // answers the update check.
            string lstrPrefix = "http://127.0.0.1:" + (20000 + new Random().Next(20000)) + "/";
            lobjServer.Prefixes.Add(lstrPrefix);
            lobjServer.Start();
            string lstrSaved = GSCConst.W_f7bad8506bf745078147aeb88669fe81_W;
            string lstrReply = "";
            string lstrAsked = null;
            // Answers every request with the current lstrReply and records its query string. Stop
            // makes GetContext throw, which ends the loop through the empty catch.
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext lobjContext = lobjServer.GetContext();
                        lstrAsked = lobjContext.Request.Url.Query;
                        byte[] larrReply = System.Text.Encoding.ASCII.GetBytes(lstrReply);
                        lobjContext.Response.OutputStream.Write(larrReply, 0, larrReply.Length);
                        lobjContext.Response.Close();
                    }
                }
                catch
                {
                }
            });
            try
            {
                // Sends the check to the local server; the finally block restores the saved
                // address.
                GSCConst.W_f7bad8506bf745078147aeb88669fe81_W = lstrPrefix + "check";
                string lstrInstalled = SCUpdateCheck.W_723160bcdc8a4ba1a31785a282ef04c6_W();
                // First a version newer than the installed one, then the installed version itself.
                foreach (string lstrVersion in new[] { "99.9", lstrInstalled })
                {
                    lstrReply = lstrVersion;
                    lstrAsked = null;
                    string lstrOffer = null;
                    new SCUpdateCheck().W_877217a4618c4a469864698e039f7347_W();
                    // Polls up to 40 times at 100 ms, about 4 seconds in all, for a box, and
                    // answers it with No.
                    for (int i = 0; i < 40 && lstrOffer == null; i++)
                    {
                        Thread.Sleep(100);
                        foreach (Form lobjForm in new ArrayList(Application.OpenForms))
                        {
                            if (lobjForm.GetType().Name == "MessageBoxForm")
                            {
                                lstrOffer = (string)lobjForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lobjForm);
                                lobjForm.DialogResult = DialogResult.No;
                            }
                        }
                    }
                    // Both runs send the installed version as the ver query.
                    Assert.Equal("?ver=" + lstrInstalled, lstrAsked);
                    if (lstrVersion == lstrInstalled)
                    {
                        Assert.Null(lstrOffer);
                    }
                    else
                    {
                        Assert.Contains("99.9", lstrOffer);
                    }
                }
            }
            finally
            {
                GSCConst.W_f7bad8506bf745078147aeb88669fe81_W = lstrSaved;
                lobjServer.Stop();
            }
        }

        /// <summary>
        /// Static, because Harmony patch methods are static and this one records its result here.
        /// </summary>
        private static string mstrStarted;

        /// <summary>
        /// Harmony prefix for Process.Start(string). Harmony fills fileName by matching the
        /// original parameter name, and __result is the return value; returning false skips the
        /// real start, so Start returns null.
        /// </summary>
        private static bool RecordStart(string fileName, ref Process __result)
        {
            mstrStarted = fileName;
            __result = null;
            return false;
        }

        [Fact]
        public void TheMailsCarryTheVipNumberAndNameInSubjectAndBodyWithNoRawLineBreak()
        {
            // Process.Start is where the mail client would open; it records the mailto: text instead.
            Harmony lobjHarmony = new Harmony("brabenia.tests.mail");
            // Patches only the single-string overload of Process.Start.
            lobjHarmony.Patch(typeof(Process).GetMethod("Start", new[] { typeof(string) }), new HarmonyMethod(typeof(MainWindowTests).GetMethod("RecordStart", BindingFlags.NonPublic | BindingFlags.Static)));
            // The VIP number and the name are saved here and put back in the finally block.
            string lstrVip = H.W_25c4003540294c60aae0cc8786b68543_W;
            string lstrName = H.W_c35e23f28842474582dd91fd8377235f_W;
            try
            {
                H.W_25c4003540294c60aae0cc8786b68543_W = "V-2041";
                H.W_c35e23f28842474582dd91fd8377235f_W = "Tester";
                using (Main lobjMain = new Main())
                {
                    // Cleared before each command, so the asserts see only that command's text.
                    mstrStarted = null;
                    lobjMain.ExecuteCommand(33);
                }
                // %0D%0A is the URL-encoded CR LF, so line breaks reach the mailto text only in
                // encoded form.
                Assert.Contains(H.W_d55b204c6f764bb783ab1b5b0761ffb4_W + "?subject=", mstrStarted);
                Assert.Contains("_【V-2041：", mstrStarted);
                Assert.Contains("【報告者氏名】%0D%0ATester%0D%0A%0D%0A", mstrStarted);
                Assert.Contains("【VIP番号】%0D%0AV-2041%0D%0A", mstrStarted);
                // the product-consultation mail (46) opens after its notice
                using (Main lobjMain = new Main())
                {
                    mstrStarted = null;
                    // Answering's Yes to the notice lets command 46 go on to open the mail.
                    Answering(() => lobjMain.ExecuteCommand(46), null, pobjForm => { });
                }
                Assert.Contains(H.W_d55b204c6f764bb783ab1b5b0761ffb4_W + "?subject=", mstrStarted);
                Assert.Contains("【VIP番号】%0D%0AV-2041%0D%0A", mstrStarted);
                Assert.DoesNotContain("\n", mstrStarted);
            }
            finally
            {
                H.W_25c4003540294c60aae0cc8786b68543_W = lstrVip;
                H.W_c35e23f28842474582dd91fd8377235f_W = lstrName;
                // Removes only this test's patches, by its Harmony id.
                lobjHarmony.UnpatchAll("brabenia.tests.mail");
            }
        }

        [Fact]
        public void ConvertingAnOlderModelFillsTheColumnsItLacked()
        {
            // The folder must exist before command 56, which writes ERModel.xml into it.
            Directory.CreateDirectory(mstrFolder);
            H.W_96caa683df7341a7827ff358e51a440b_W = mstrFolder;
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTable lobjTable = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR;
            // an entity as an older version saved it: no output flag, no folder
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjOld = lobjTable.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
            lobjOld.EntityName = "Old";
            lobjTable.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjOld);
            // Set to DBNull after the row is added, so no default value from adding it remains in
            // these two columns.
            lobjOld["IsOutput"] = DBNull.Value;
            lobjOld["DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR"] = DBNull.Value;
            using (Main lobjMain = new Main())
            {
                Answering(() => lobjMain.ExecuteCommand(56), mstrFolder, pobjForm => { });
            }
            Assert.True(lobjOld.IsOutput);
            Assert.Equal(-1, lobjOld.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
            Assert.True(File.Exists(Path.Combine(mstrFolder, "ERModel.xml")));
        }
    }
}
