/*
 * Exercises the template store through its manager and dialog windows and its engine, which fills
 * #...# markers in a body from ETemplate values. Each test instance gives the shared helper a
 * folder of its own, starts a new store there and restores the helper in Dispose. Commands that
 * open modal dialogs are answered by DialogDriver, which runs on Application.Idle, performs the
 * action registered for a dialog's type and closes message boxes while keeping their text, so a
 * test can check which messages appeared and in what order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using TalroLin;
using Xunit;
using Helper = TalroLin.Common;
using TemplateHelper = SelnoMex.ESTemplateHelper;

namespace BrabeNia.Tests
{
    /// <summary>
    /// The template store is the helper's one DsESTemplate: tests that use it share this collection, so they never run at once.
    /// </summary>
    [Collection("TemplateStore")]
    public class TemplateTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a folder with a unique name.
        /// </summary>
        private readonly string mstrFolder = Path.Combine(Path.GetTempPath(), "BrabeNiaTemplates" + Guid.NewGuid().ToString("N"));

        /// <summary>Each test starts from a new store (the engine's own initial constants and common variables) in a folder of its own.</summary>
        public TemplateTests()
        {
            // The location is set before New, and W_ca4c9a5d873c45db99e6c108a62010af_W runs after
            // it; tests that add parts themselves call it again before opening the manager.
            TemplateHelper.TemplateLocation = mstrFolder;
            TemplateHelper.New();
            TemplateHelper.W_ca4c9a5d873c45db99e6c108a62010af_W();
        }

        public void Dispose()
        {
            // The helper's location is reset and Connect called before the folder is deleted, so
            // nothing later keeps using this folder.
            TemplateHelper.TemplateLocation = "";
            TemplateHelper.Connect();
            Directory.Delete(mstrFolder, true);
        }

        [Fact]
        public void BodyAddedInTheTemplateWindowWithAVariableIsSavedAndFoundAfterReopening()
        {
            using (DialogDriver driver = new DialogDriver())
            {
                // The name dialog opened by the manager's add command is answered with "Body1" and
                // command 0.
                driver.On<FrmNameInput>(dialog =>
                {
                    Find<TextBox>(dialog, "txtName").Text = "Body1";
                    dialog.ExecuteCommand(0);
                });
                // The variable dialog opened by the editor's insert command is answered with
                // "#PARAM_01#".
                driver.On<FrmNameSelect>(dialog =>
                {
                    Find<ListBox>(dialog, "lstName").SelectedItem = "#PARAM_01#";
                    dialog.ExecuteCommand(0);
                });
                using (FrmTemplateManager window = new FrmTemplateManager())
                {
                    window.Show();
                    TreeView tree = Find<TreeView>(window, "ETTree");
                    // Node 2 is the body branch; command 3 adds a body under it through the name
                    // dialog.
                    tree.SelectedNode = tree.Nodes[2];
                    window.ExecuteCommand(3);
                    tree.SelectedNode = tree.Nodes[2].Nodes.Cast<TreeNode>().Single(n => n.Text == "Body1");
                    // Command 4 opens the selected body in an editor shown as an MDI child, the
                    // only one.
                    window.ExecuteCommand(4);

                    FrmTemplateEdit editor = (FrmTemplateEdit)window.MdiChildren.Single();
                    TextEditorControl content = Find<TextEditorControl>(editor, "txtContent");
                    content.Text = "<p></p>";
                    // Offset 3 is just after "<p>", so the variable lands between the tags.
                    content.ActiveTextAreaControl.Caret.Offset = 3;
                    editor.ExecuteCommand(4);
                    Assert.Equal("<p>#PARAM_01#</p>", content.Text);

                    // Command 1 saves the store; reopening below finds Body1 only if this ran.
                    window.ExecuteCommand(1);
                }
                // No message box appeared during the whole sequence.
                Assert.Empty(driver.Messages);
            }
            // Clearing the in-memory store makes the next window show only what was saved.
            Helper.ESTemplate.Clear();

            using (FrmTemplateManager window = new FrmTemplateManager())
            {
                window.Show();
                Assert.Equal(new[] { "Body1" }, Find<TreeView>(window, "ETTree").Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            SelnoMex.ETemplate values = new SelnoMex.ETemplate();
            // AddParamXX(1, ...) supplies the value for #PARAM_01#.
            values.AddParamXX(1, "value");
            Assert.Equal("<p>value</p>", TemplateHelper.GetBodyTemplate("Body1", values));
        }

        [Fact]
        public void NewPartNameDialogRefusesAnEmptyOrExistingName()
        {
            using (DialogDriver driver = new DialogDriver())
            using (FrmNameInput dialog = new FrmNameInput("new", "", new List<string> { "Used" }))
            {
                TextBox name = Find<TextBox>(dialog, "txtName");
                foreach (string refused in new[] { "", "Used" })
                {
                    name.Text = refused;
                    dialog.ExecuteCommand(0);
                    Assert.False(dialog.OptionFlag);
                }
                // An empty name gives the required-field message formatted with "名称", an existing
                // one the duplicate message, in that order.
                Assert.Equal(new[] { string.Format(Helper.W_45d742df07b84d7f9868af919276b3ad_W, "名称"), Helper.W_243d740dfb74444db92d327df32a9307_W }, driver.Messages);

                name.Text = "New";
                dialog.ExecuteCommand(0);
                Assert.True(dialog.OptionFlag);
                Assert.Equal("New", dialog.OptionText);
                // The accepted name adds no further message.
                Assert.Equal(new[] { string.Format(Helper.W_45d742df07b84d7f9868af919276b3ad_W, "名称"), Helper.W_243d740dfb74444db92d327df32a9307_W }, driver.Messages);
            }
        }

        [Fact]
        public void PartEditorRenamesAPartButNotToAnEmptyOrAnotherPartsName()
        {
            DsESTemplate.TBodyRow first = Helper.W_93b6dfaf2de14fc48386c19e6681aa56_W();
            first.Name = "First";
            Helper.W_93b6dfaf2de14fc48386c19e6681aa56_W().Name = "Second";
            // Called again after the two bodies are added, before the manager opens.
            TemplateHelper.W_ca4c9a5d873c45db99e6c108a62010af_W();

            using (DialogDriver driver = new DialogDriver())
            using (FrmTemplateManager window = new FrmTemplateManager())
            {
                window.Show();
                TreeView tree = Find<TreeView>(window, "ETTree");
                tree.SelectedNode = tree.Nodes[2].Nodes.Cast<TreeNode>().Single(n => n.Text == "First");
                window.ExecuteCommand(4);
                FrmTemplateEdit editor = (FrmTemplateEdit)window.MdiChildren.Single();
                TextBox name = Find<TextBox>(editor, "txtName");

                foreach (string refused in new[] { "", "Second" })
                {
                    name.Text = refused;
                    editor.ExecuteCommand(1);
                }
                Assert.Equal(new[] { string.Format(Helper.W_45d742df07b84d7f9868af919276b3ad_W, "名称"), Helper.W_243d740dfb74444db92d327df32a9307_W }, driver.Messages);
                // The body is looked up by the editor's InstrTParentID and still has its old name
                // after both refusals.
                DsESTemplate.TBodyRow firstRow = Helper.W_0fc9f9cf01be4706a100c910d262718e_W(editor.InstrTParentID);
                Assert.Equal("First", firstRow.Name);

                name.Text = "Renamed";
                editor.ExecuteCommand(1);
                Assert.Equal("Renamed", firstRow.Name);
                // A successful rename also updates the body's node in the manager's tree.
                Assert.Contains("Renamed", tree.Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { string.Format(Helper.W_45d742df07b84d7f9868af919276b3ad_W, "名称"), Helper.W_243d740dfb74444db92d327df32a9307_W }, driver.Messages);
            }
        }

        [Fact]
        public void PartEditorOpensWithoutErrorForAPartThatIsGone()
        {
            Helper.W_3ba00afcdf364815b94dc5f0ca15c2b7_W().Name = "Header";
            Helper.W_d7d62ebb62624e7286f5d429d32950ff_W().Name = "Footer";
            Helper.W_93b6dfaf2de14fc48386c19e6681aa56_W().Name = "Body";
            TemplateHelper.W_ca4c9a5d873c45db99e6c108a62010af_W();
            using (DialogDriver driver = new DialogDriver())
            using (FrmTemplateManager window = new FrmTemplateManager())
            {
                window.Show();
                // header, footer and body editors for an id that no part has (the manager's last id after a delete)
                for (int type = 0; type < 3; type++)
                {
                    // Types 0, 1 and 2 give header, footer and body editors, all for id 9999.
                    new FrmTemplateEdit(9999, type, window) { MdiParent = window }.Show();
                }
                // Lets pending window work run so any error message box would be caught by the
                // driver before the check.
                Application.DoEvents();
                Assert.Empty(driver.Messages);
            }
        }

        [Fact]
        public void EngineReplacesConstantsAndVariables()
        {
            Helper.W_93b6dfaf2de14fc48386c19e6681aa56_W().Name = "Line";
            // Holds the date constant, two numbered variables and a named one, separated by "|".
            Helper.Find_TBodyRow("Line").Content = "#GT_DATE#|#PARAM_01#|#PARAM_02#|#NAMED#";
            Helper.W_93b6dfaf2de14fc48386c19e6681aa56_W().Name = "Empty";
            Helper.Find_TBodyRow("Empty").Content = "-";

            SelnoMex.ETemplate values = new SelnoMex.ETemplate();
            values.AddParamXX(1, "a");
            values.AddParamXX(2, "b");
            values.Add("#NAMED#", "c");
            // #GT_DATE# is filled with today's date as yyyy/MM/dd.
            string today = DateTime.Now.ToString("yyyy/MM/dd");
            Assert.Equal(today + "|a|b|c", TemplateHelper.GetBodyTemplate("Line", values));
            // With no values at all the whole result is "", not the body with markers removed.
            Assert.Equal("", TemplateHelper.GetBodyTemplate("Line", new SelnoMex.ETemplate()));
            // With two bodies and a list of values, the result is "Line" filled from the first
            // values followed directly by Empty's "-".
            Assert.Equal(today + "|a|b|c-", TemplateHelper.GetBodyTemplate("Line", "Empty", new List<SelnoMex.ETemplate> { values, new SelnoMex.ETemplate() }));
            // An unknown body name gives "".
            Assert.Equal("", TemplateHelper.GetBodyTemplate("NoSuchBody", values));
        }

        [Fact]
        public void DeletingABodyGroupLeavesItsBodiesWithoutAGroup()
        {
            DataGridViewRowCollection rows;
            using (FrmBodyGroupEdit dialog = new FrmBodyGroupEdit())
            {
                // The rows collection is taken once and edited between the dialog's commands.
                rows = Find<DataGridView>(dialog, "dgvName").Rows;
                dialog.ExecuteCommand(0);
                rows.Add("Group");
                // Command 1 saves the grid's names as groups and sets OptionFlag.
                dialog.ExecuteCommand(1);
                Assert.True(dialog.OptionFlag);
            }
            DsESTemplate.TBodyGroupRow group = Helper.W_87bb39a9c23e40d1a25923910d2f7738_W().Single();
            Assert.Equal("Group", group.Name);
            DsESTemplate.TBodyRow body = Helper.W_93b6dfaf2de14fc48386c19e6681aa56_W();
            // A body is put in the new group so the effect of deleting the group can be checked.
            body.TBodyGroupID = group.TBodyGroupID;

            using (FrmBodyGroupEdit dialog = new FrmBodyGroupEdit())
            {
                rows = Find<DataGridView>(dialog, "dgvName").Rows;
                dialog.ExecuteCommand(0);
                // Removing the only row and saving deletes the group.
                rows.RemoveAt(0);
                dialog.ExecuteCommand(1);
            }
            Assert.Empty(Helper.W_87bb39a9c23e40d1a25923910d2f7738_W());
            // The body is not deleted with its group; its group id becomes -1.
            Assert.Equal(-1, body.TBodyGroupID);
        }

        /// <summary>
        /// Searches all nested controls; Single throws if the name is missing or used twice.
        /// </summary>
        private static T Find<T>(Control pobjRoot, string pstrName) where T : Control
        {
            return (T)pobjRoot.Controls.Find(pstrName, true).Single();
        }

        /// <summary>
        /// Answers the modal dialogs that a command opens on this thread: a dialog of a given type gets its action (which must close
        /// it), and a message box (Mono's message box form) is closed and its text kept.
        /// </summary>
        private sealed class DialogDriver : IDisposable
        {
            /// <summary>
            /// OnIdle acts only on the thread that created the driver, the one whose modal dialogs
            /// the test runs.
            /// </summary>
            private readonly int mintThread = Thread.CurrentThread.ManagedThreadId;
            /// <summary>
            /// One action per form type; a later On for the same type replaces the earlier one.
            /// </summary>
            private readonly Dictionary<Type, Action<Form>> mobjActions = new Dictionary<Type, Action<Form>>();
            /// <summary>
            /// Texts of the closed message boxes, in the order they were closed.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public DialogDriver()
            {
                // Hooked at construction and unhooked only by Dispose, which each using block
                // calls.
                Application.Idle += OnIdle;
            }

            public void On<T>(Action<T> pobjAction) where T : Form
            {
                // Wraps the typed action so forms of any type can be stored under their type.
                mobjActions[typeof(T)] = form => pobjAction((T)form);
            }

            private void OnIdle(object sender, EventArgs e)
            {
                if (Thread.CurrentThread.ManagedThreadId != mintThread)
                {
                    return;
                }
                // Works on a copy because closing a form or running an action changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Action<Form> action;
                    // Non-modal forms, such as the manager's MDI editors, and disposed ones are
                    // left alone.
                    if (!form.Modal || form.IsDisposed)
                    {
                        continue;
                    }
                    // The message box is known by its type's full name, and its text is read from
                    // the non-public msgbox_text field; if that field is absent GetField returns
                    // null and this line throws.
                    if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.Close();
                    }
                    else if (mobjActions.TryGetValue(form.GetType(), out action))
                    {
                        // The action is expected to close the dialog; modal forms of types with no
                        // action are left open.
                        action(form);
                    }
                }
            }

            public void Dispose()
            {
                Application.Idle -= OnIdle;
            }
        }
    }
}
