/*
 * Drives the diagram window (FrmDiagram, aliased Window) and the shared main window through
 * numbered commands, toolbar buttons and private event handlers, on diagrams and tables each test
 * adds through H. Private fields and methods are reached by reflection with Field, Call and Find,
 * and the modal dialogs a command opens are answered by DialogDriver, which hooks Application.Idle
 * on the test thread while the dialog's modal loop runs. One FrmMain is built for the whole class
 * with its tree roots filled, and windows from Open are given it as owner argument. Temporary
 * files and folders, and the option the screen-shape test turns on, are undone in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using Window = TalroLin.FrmDiagram;
using Canvas = TalroLin.DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR;
using Shape = TalroLin.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;
using ShapeKind = TalroLin.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum;
using Process = TalroLin.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum;
using DiagramKind = TalroLin.DiagramKindEnum;
using EventArgs9d = TalroLin.CanvasEventArgs;
using PrintOptions = BelreLin.form.SCPrintOptionForm;
using TableShape = ErdEditor.Shapes.TableControl;

namespace BrabeNia.Tests
{
    /// <summary>The diagram window: each command group run through the window's own numbered commands on a diagram made here.</summary>
    public class DiagramWindowTests
    {
        /// <summary>
        /// Matches instance members whether public or not; static members are not found with these
        /// flags.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The main window the diagram windows belong to (not shown; its tree roots are made by the tree controller as after
        /// the start-up checks; the new-table command adds its tree node there)
        /// </summary>
        private static readonly FrmMain Main = NewMain();

        /// <summary>
        /// Builds the main window without showing it and runs the tree controller's
        /// W_99da429d2bc1464cbef8f56cdc6fdc80_W on its private tree view; the tests then read
        /// tables under Nodes[1] and diagrams under Nodes[2] of that tree.
        /// </summary>
        private static FrmMain NewMain()
        {
            FrmMain lobjMain = new FrmMain();
            new MainTreeController().W_99da429d2bc1464cbef8f56cdc6fdc80_W(Field<TreeView>(lobjMain, "W_ac196b9d2e6b4325a1f781347fbacf59_W"));
            return lobjMain;
        }

        /// <summary>
        /// Adds a diagram row named "Test" of the given kind, builds its window with Main, pins it
        /// to the top-left of the screen and shows it; DoEvents lets pending window messages run
        /// before the test acts. Each call makes a new diagram, so no two tests share one.
        /// </summary>
        private static Window Open(DiagramKind pobjKind)
        {
            int lintID = H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("Test", pobjKind).DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            Window lobjWindow = new Window(lintID, Main) { StartPosition = FormStartPosition.Manual, Location = Point.Empty };
            lobjWindow.Show();
            Application.DoEvents();
            return lobjWindow;
        }

        /// <summary>
        /// The window's canvas, read through its W_5a208e5ed1824e288ecde83047aa8300_W member.
        /// </summary>
        private static Canvas CanvasOf(Window pobjWindow) { return pobjWindow.W_5a208e5ed1824e288ecde83047aa8300_W; }

        /// <summary>
        /// Looks the diagram row up again on each call, so assertions read the row's values as they
        /// stand after a command.
        /// </summary>
        private static ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow Row(Window pobjWindow)
        {
            return H.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(pobjWindow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
        }

        /// <summary>
        /// GetField returns null for a name it cannot find, so a wrong name ends in a
        /// NullReferenceException; a field of another type fails the cast.
        /// </summary>
        private static T Field<T>(object pobjOwner, string pstrName)
        {
            return (T)pobjOwner.GetType().GetField(pstrName, Any).GetValue(pobjOwner);
        }

        /// <summary>
        /// Exceptions thrown inside the called method arrive wrapped in TargetInvocationException,
        /// and an overloaded name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        private static void Call(object pobjOwner, string pstrName, params object[] pobjArgs)
        {
            pobjOwner.GetType().GetMethod(pstrName, Any).Invoke(pobjOwner, pobjArgs);
        }

        /// <summary>
        /// Searches every level under the root; Single throws unless exactly one control has the
        /// name.
        /// </summary>
        private static T Find<T>(Control pobjRoot, string pstrName) where T : Control
        {
            return (T)pobjRoot.Controls.Find(pstrName, true).Single();
        }

        /// <summary>
        /// Adds only the entity row, with no columns; the table name is the entity name
        /// upper-cased.
        /// </summary>
        private static int NewTable(string pstrName)
        {
            var lobjEntity = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
            lobjEntity.EntityName = pstrName;
            lobjEntity.TableName = pstrName.ToUpper();
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjEntity);
            return lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
        }

        /// <summary>
        /// The shape added last to the canvas list, taken as the one the latest command placed.
        /// </summary>
        private static Shape Last(Window pobjWindow)
        {
            return CanvasOf(pobjWindow).mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Last();
        }

        [Fact]
        public void ANewTableAndATableDroppedFromTheTreeArePlacedOnTheDiagramAndComeBackWhenItOpensAgain()
        {
            // This table exists before the window opens and is dropped onto the diagram later in
            // the test.
            int lintTable = NewTable("Customer");
            using (Window lobjWindow = Open(DiagramKind.W_ba5cefb30b8b45c7a1b796b29f9e65d9_W))
            {
                using (DialogDriver lobjDriver = new DialogDriver())
                {
                    // The entity dialog the new-table button opens gets a name and a table name,
                    // then command 6; the assertions expect the table to appear on the canvas, in
                    // the tree and in the model.
                    lobjDriver.On<frmEntityEdit>(f =>
                    {
                        Field<TextBox>(f, "W_5f07a167427648b38ba34278182336f6_W").Text = "Invoice";
                        Field<TextBox>(f, "W_e1fea51389ae48b882171c0a70ef722b_W").Text = "T_INVOICE";
                        f.ExecuteCommand(6);
                    });
                    // PerformClick shows the dialog modally; the driver's Idle handler fills it in
                    // while that dialog's loop runs, and the click returns once it has closed.
                    Field<ToolStripButton>(lobjWindow, "tbTableNew").PerformClick();
                }
                var lobjNew = Assert.IsAssignableFrom<TableShape>(Last(lobjWindow));
                // The new table's node is expected among the children of the tree's second root.
                Assert.Contains(Field<TreeView>(Main, "W_ac196b9d2e6b4325a1f781347fbacf59_W").Nodes[1].Nodes.Cast<TreeNode>(), n => n.Text == "Invoice");
                Assert.Equal("T_INVOICE", H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjNew.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR()).TableName);
                // a double-click on the table opens it in the entity dialog
                using (DialogDriver lobjDriver = new DialogDriver())
                {
                    string lstrOpened = null;
                    // This action only records the table name the dialog shows; the driver then
                    // closes the dialog because it is still visible.
                    lobjDriver.On<frmEntityEdit>(f => lstrOpened = Field<TextBox>(f, "W_e1fea51389ae48b882171c0a70ef722b_W").Text);
                    // OnDoubleClick is protected, so it is called through reflection; by the time
                    // Call returns, the dialog has been read and closed.
                    Call(lobjNew, "OnDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                    Assert.Equal("T_INVOICE", lstrOpened);
                }

                // The drag data is the string "ES:T" followed by the table number, for example
                // "ES:T42" for table 42.
                DataObject lobjData = new DataObject("ES:T" + lintTable);
                // DragEnter starts with None as the effect and must set Copy; DragDrop is then
                // given Copy, as the window would after that answer, and must place that table.
                DragEventArgs lobjEnter = new DragEventArgs(lobjData, 0, 100, 100, DragDropEffects.All, DragDropEffects.None);
                Call(lobjWindow, "Diagram_DragEnter", CanvasOf(lobjWindow), lobjEnter);
                Assert.Equal(DragDropEffects.Copy, lobjEnter.Effect);
                Call(lobjWindow, "Diagram_DragDrop", CanvasOf(lobjWindow), new DragEventArgs(lobjData, 0, 100, 100, DragDropEffects.All, DragDropEffects.Copy));
                var lobjTable = Assert.IsAssignableFrom<TableShape>(Last(lobjWindow));
                Assert.Equal(lintTable, lobjTable.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR());
                // Save writes the diagram so that a second window on the same number, built with
                // no main window, shows the dropped table after command 0.
                lobjWindow.Save();
                int lintID = lobjWindow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
                using (Window lobjAgain = new Window(lintID, null))
                {
                    lobjAgain.ExecuteCommand(0);
                    Assert.Contains(CanvasOf(lobjAgain).mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList,
                        s => s is TableShape t && t.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR() == lintTable);
                }
            }
        }

        [Fact]
        public void TheConnectorButtonsExcludeEachOtherAndADrawnLineResetsThem()
        {
            using (Window lobjWindow = Open(DiagramKind.W_2cdd630498b3415da790251fb49e13cc_W))
            {
                Canvas lobjCanvas = CanvasOf(lobjWindow);
                ToolStripButton lobjRelation = Field<ToolStripButton>(lobjWindow, "tbRelation");
                ToolStripButton lobjLine = Field<ToolStripButton>(lobjWindow, "tbLine");
                ToolStripButton lobjPolyline = Field<ToolStripButton>(lobjWindow, "tbOre2Line");
                // The relation button checks itself and sets the canvas process; the polyline
                // button unchecks it and sets another process, and a second click on it gives
                // W_336e66c9dd454c28814878c7b15a293b_W, the process the canvas returns after a
                // line is drawn below.
                lobjRelation.PerformClick();
                Assert.True(lobjRelation.Checked);
                Assert.Equal(Process.W_0e1122b2d3f94c229b14bd715a128e51_W, lobjCanvas.GetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess());
                lobjPolyline.PerformClick();
                Assert.False(lobjRelation.Checked);
                Assert.Equal(Process.W_4043c5d21fa14c10920d01bf5c02534c_W, lobjCanvas.GetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess());
                lobjPolyline.PerformClick();
                Assert.Equal(Process.W_336e66c9dd454c28814878c7b15a293b_W, lobjCanvas.GetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess());

                // Command 14 places a Block and command 29 a Process shape, per the mapping in the
                // next test; the second is moved 300 px right so the two do not overlap.
                lobjWindow.ExecuteCommand(14);
                Shape lobjFrom = Last(lobjWindow);
                lobjWindow.ExecuteCommand(29);
                Shape lobjTo = Last(lobjWindow);
                lobjTo.Left += 300;
                lobjLine.PerformClick();
                Assert.True(lobjLine.Checked);
                // ConnectShapes with the line button checked must return a line, uncheck the
                // button, leave one line on the canvas and put the process back.
                Assert.NotNull(lobjCanvas.ConnectShapes(lobjFrom, lobjTo));
                Assert.False(lobjLine.Checked);
                Assert.Single(lobjCanvas.mobjLineList);
                Assert.Equal(Process.W_336e66c9dd454c28814878c7b15a293b_W, lobjCanvas.GetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess());
            }
        }

        [Fact]
        public void EachShapeButtonPlacesItsKindOfShapeAndLocalImagesComeFromTheImageFolder()
        {
            // Command number and the shape kind it must place; 14 and 16 both place a Block and 11
            // and 19 both a Frame, so 35 commands give 35 shapes.
            var lobjExpected = new Dictionary<int, ShapeKind>
            {
                { 7, ShapeKind.Note }, { 8, ShapeKind.Database }, { 11, ShapeKind.Frame }, { 13, ShapeKind.Picture }, { 14, ShapeKind.Block },
                { 15, ShapeKind.Report }, { 16, ShapeKind.Block }, { 17, ShapeKind.Ellipse }, { 18, ShapeKind.Document }, { 19, ShapeKind.Frame },
                { 20, ShapeKind.Decision }, { 21, ShapeKind.Circle }, { 22, ShapeKind.DoubleCircle }, { 25, ShapeKind.Form }, { 26, ShapeKind.Screen },
                { 27, ShapeKind.Actor }, { 28, ShapeKind.UseCase }, { 29, ShapeKind.Process }, { 30, ShapeKind.SubProcess }, { 31, ShapeKind.Activity },
                { 32, ShapeKind.SubActivity }, { 33, ShapeKind.Mail }, { 34, ShapeKind.UpArrow }, { 35, ShapeKind.DownArrow }, { 36, ShapeKind.LeftArrow },
                { 37, ShapeKind.RightArrow }, { 39, ShapeKind.DataStore }, { 40, ShapeKind.Module }, { 43, ShapeKind.LeftTag }, { 44, ShapeKind.RightTag },
                { 46, ShapeKind.Component }, { 50, ShapeKind.Subsystem }, { 53, ShapeKind.Package }, { 56, ShapeKind.DbcPortletFrame }, { 57, ShapeKind.DbcPackage },
            };
            // With this option on, command 25 asks a question, as the screen-shape test shows;
            // here it is off.
            H.GetBaseOptionsRow().IsAutoMakeDFBody = false;
            // An 8 by 8 PNG written to the folder that
            // H.GetW_9daac3cf4b424cefac41b1b6d3598491_WPath() returns is expected to be listed in
            // the local-images drop-down when the window opens.
            string lstrImage = Path.Combine(H.GetW_9daac3cf4b424cefac41b1b6d3598491_WPath(), "diagramtest.png");
            using (Bitmap lobjBitmap = new Bitmap(8, 8)) lobjBitmap.Save(lstrImage);
            try
            {
                using (Window lobjWindow = Open(DiagramKind.W_2cdd630498b3415da790251fb49e13cc_W))
                {
                    foreach (var lobjPair in lobjExpected)
                    {
                        lobjWindow.ExecuteCommand(lobjPair.Key);
                        // The command number is put into the message so that a failure names the
                        // command.
                        Assert.True(lobjPair.Value == Last(lobjWindow).GetShapeType(), "command " + lobjPair.Key);
                    }
                    Assert.Equal(lobjExpected.Count, CanvasOf(lobjWindow).mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Count);
                    // Index 6 is the seventh shape placed, which in the listed order is command
                    // 16's Block; it is cast to NoteNode to read its row.
                    Assert.Equal(1, ((NoteNode)CanvasOf(lobjWindow).mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList[6]).GetRow().DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR);

                    ToolStripItem lobjItem = Field<ToolStripDropDownButton>(lobjWindow, "tbLocalImages").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "diagramtest.png");
                    lobjItem.Image.Dispose();
                    lobjItem.PerformClick();
                    Shape lobjPicture = Last(lobjWindow);
                    Assert.Equal(ShapeKind.Picture, lobjPicture.GetShapeType());
                    // The picture stores a relative path, "./LocalImage/" plus the file name, not
                    // the full path the file was written to.
                    Assert.Equal("./LocalImage/diagramtest.png", ((NoteNode)lobjPicture).GetRow().ImagePath);
                }
            }
            finally
            {
                // Deleted in finally, so a failed assertion still leaves no test image behind.
                File.Delete(lstrImage);
            }
        }

        [Fact]
        public void AlignZOrderCopyPasteLockGridAndZoomWorkOnTheSelection()
        {
            using (Window lobjWindow = Open(DiagramKind.W_2cdd630498b3415da790251fb49e13cc_W))
            using (DialogDriver lobjDriver = new DialogDriver())
            {
                Canvas lobjCanvas = CanvasOf(lobjWindow);
                lobjWindow.ExecuteCommand(14);
                Shape lobjFirst = Last(lobjWindow);
                lobjWindow.ExecuteCommand(14);
                Shape lobjSecond = Last(lobjWindow);
                // With both shapes selected, align-left and align-top bring the second to x 40 and
                // y 40, where the first stands.
                lobjFirst.Location = new Point(40, 40);
                lobjSecond.Location = new Point(300, 200);
                lobjFirst.IsSelected = true;
                lobjSecond.IsSelected = true;
                Field<ToolStripMenuItem>(lobjWindow, "mnuALeft").PerformClick();
                Assert.Equal(40, lobjSecond.Left);
                Field<ToolStripMenuItem>(lobjWindow, "mnuATop").PerformClick();
                Assert.Equal(40, lobjSecond.Top);

                // Only the second shape stays selected; send-to-back moves it to the last child
                // index and bring-to-front to index 0, the index WinForms draws on top.
                lobjFirst.IsSelected = false;
                Field<ToolStripMenuItem>(lobjWindow, "mnuSendToBack").PerformClick();
                Assert.Equal(lobjCanvas.Controls.Count - 1, lobjCanvas.Controls.GetChildIndex(lobjSecond));
                Field<ToolStripMenuItem>(lobjWindow, "mnuBringToFront").PerformClick();
                Assert.Equal(0, lobjCanvas.Controls.GetChildIndex(lobjSecond));

                // Commands 48 and 49 on the one selected shape leave three shapes, one more than
                // before.
                lobjWindow.ExecuteCommand(48);
                lobjWindow.ExecuteCommand(49);
                Assert.Equal(3, lobjCanvas.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Count);

                // While locked, command 14 must add nothing, so the count stays at 3; the second
                // click unlocks the diagram.
                Field<ToolStripButton>(lobjWindow, "tbLock").PerformClick();
                Assert.True(Row(lobjWindow).IsLock);
                lobjWindow.ExecuteCommand(14);
                Assert.Equal(3, lobjCanvas.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Count);
                Field<ToolStripButton>(lobjWindow, "tbLock").PerformClick();
                Assert.False(Row(lobjWindow).IsLock);

                // The grid dialog is given the Center reference point, which must land in the
                // diagram row as the Center value of ERDiagram.AnchorPosition.
                lobjDriver.On<FrmGridAlignment>(f =>
                {
                    Find<ComboBox>(f, "cboGridAlignmentKijyun").SelectedItem = "Center";
                    f.ExecuteCommand(1);
                });
                Field<ToolStripButton>(lobjWindow, "tbGridAlignment").PerformClick();
                Assert.True(Row(lobjWindow).IsGridAlignment);
                Assert.Equal((int)ERDiagram.AnchorPosition.Center, Row(lobjWindow).GridAlignKijyun);

                Field<ToolStripButton>(lobjWindow, "tbColumnReligion").PerformClick();
                Assert.True(Row(lobjWindow).IsShowCR);

                // 50% zoom halves the shape's width using integer division (101 becomes 50), and
                // 100% must give back the width read before.
                int lintWidth = lobjFirst.Width;
                Field<ToolStripMenuItem>(lobjWindow, "mnuTo50").PerformClick();
                Assert.Equal(lintWidth / 2, lobjFirst.Width);
                Assert.Equal(50f, Row(lobjWindow).ZoomPercentage);
                Assert.True(Field<ToolStripMenuItem>(lobjWindow, "mnuTo50").Checked);
                Field<ToolStripMenuItem>(lobjWindow, "mnuTo100").PerformClick();
                Assert.Equal(lintWidth, lobjFirst.Width);
                // None of these commands may show a message box.
                Assert.Empty(lobjDriver.Messages);
            }
        }

        [Fact]
        public void SaveImageWritesTheDiagramAndPrintWritesItForThePrintOptions()
        {
            // A fixed name in the temp folder, deleted first so that the file checked is the one
            // this run writes.
            string lstrFile = Path.Combine(Path.GetTempPath(), "diagramwindowtest.png");
            File.Delete(lstrFile);
            using (Window lobjWindow = Open(DiagramKind.W_2cdd630498b3415da790251fb49e13cc_W))
            using (DialogDriver lobjDriver = new DialogDriver())
            {
                lobjWindow.ExecuteCommand(14);
                // The driver types this name into the save dialog and clicks its Save button.
                lobjDriver.OnSaveFile = lstrFile;
                Field<ToolStripButton>(lobjWindow, "tbSaveImage").PerformClick();
                using (Image lobjImage = Image.FromFile(lstrFile))
                {
                    Assert.True(lobjImage.Width > 100);
                }
                // Saving the image shows one message box, which the driver answers and records.
                Assert.Single(lobjDriver.Messages);

                // The start time is taken a second early so that a print file stamped just before
                // now still passes the time filter.
                DateTime ldtmStart = DateTime.Now.AddSeconds(-1);
                bool lblnOptions = false;
                // The print options dialog gets the radio button
                // W_8626e0d3cefc45d9ad37bda7e1335b00_W checked; the assertion after the click
                // expects the static ScaleModeType to read OnePage.
                lobjDriver.On<PrintOptions>(f =>
                {
                    lblnOptions = true;
                    Find<RadioButton>(f, "W_8626e0d3cefc45d9ad37bda7e1335b00_W").Checked = true;
                    f.ExecuteCommand(1);
                });
                Field<ToolStripButton>(lobjWindow, "tbPrint").PerformClick();
                Assert.True(lblnOptions);
                Assert.Equal(BelreLin.form.ScaleModeEnum.OnePage, PrintOptions.ScaleModeType);
                // Printing is expected to have written a PNG to the temp folder; the newest one
                // written since the start, other than the saved image, is read back and must be
                // wider than 100 px.
                FileInfo lobjPrinted = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.png").Where(f => f.LastWriteTime >= ldtmStart && f.Name != "diagramwindowtest.png").OrderBy(f => f.LastWriteTime).Last();
                using (Image lobjImage = Image.FromFile(lobjPrinted.FullName))
                {
                    Assert.True(lobjImage.Width > 100);
                }
            }
            File.Delete(lstrFile);
        }

        [Fact]
        public void TheModelImageWindowShowsTheDiagramAndItsFrameScrollsTheCanvas()
        {
            using (Window lobjWindow = Open(DiagramKind.W_2cdd630498b3415da790251fb49e13cc_W))
            {
                // The window is kept small so that the canvas can scroll, which the scroll
                // assertions rely on.
                lobjWindow.Size = new Size(500, 400);
                lobjWindow.ExecuteCommand(14);
                Field<ToolStripButton>(lobjWindow, "tbPreviewWindow").PerformClick();
                // The preview is found among the open forms; Single expects exactly one to be
                // open.
                FrmModelImage lobjImage = Application.OpenForms.OfType<FrmModelImage>().Single();
                try
                {
                    Assert.NotNull(lobjImage.BackgroundImage);
                    Assert.Single(lobjImage.Controls.OfType<VisibleAreaFrame>());
                    // Moving the frame to the middle of the preview must scroll the canvas away
                    // from 0 in both directions.
                    lobjImage.SetSelectingLocation(lobjImage.ClientSize.Width / 2, lobjImage.ClientSize.Height / 2);
                    Assert.True(CanvasOf(lobjWindow).HorizontalScroll.Value > 0);
                    Assert.True(CanvasOf(lobjWindow).VerticalScroll.Value > 0);
                }
                finally
                {
                    // Closed in finally so that a failed assertion does not leave the preview open
                    // for later tests.
                    lobjImage.Close();
                }
            }
        }

        [Fact]
        public void TheRelationLineSettingsDialogWritesWhatItShows()
        {
            int lintSource = NewTable("Source");
            int lintTarget = NewTable("Target");
            // A bare canvas on a new diagram, with no window around it.
            using (Canvas lobjCanvas = new Canvas(H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("Lines", DiagramKind.W_ba5cefb30b8b45c7a1b796b29f9e65d9_W).DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR))
            {
                var lobjLine = new ERDiagram.ERRelation(lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(lintSource, 40, 40), lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(lintTarget, 40, 400), lobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                lobjCanvas.AddConnectorList(lobjLine);
                // The relation's model row is fetched once; the dialog's writes are checked on
                // this same row object afterwards.
                var lobjRow = H.GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(lobjLine.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
                Point[] larrRoute = lobjLine.GetPoints();
                // Integer midpoint of the route's second segment, a point on the line away from
                // both tables.
                Point lptMiddle = new Point((larrRoute[1].X + larrRoute[2].X) / 2, (larrRoute[1].Y + larrRoute[2].Y) / 2);
                bool lblnSaved = false;
                using (DialogDriver lobjDriver = new DialogDriver())
                {
                    // a double-click on the line opens its settings dialog
                    lobjDriver.On<BraleRen.FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting>(lobjDialog =>
                    {
                        // Assertions inside the action fail the test through the driver, which
                        // keeps the first exception and rethrows it from Dispose.
                        Assert.Empty(lobjDriver.Messages);
                        Assert.Equal(lobjRow.Text, Find<TextBox>(lobjDialog, "W_592afb1abe4d40de955e71a008be12f0_W").Text);
                        // The radio button W_e621f7e5ac884572b8ef2df5f6c2a636_WBase must be
                        // checked exactly when the row's MiddleLineBase is 0.
                        Assert.Equal(lobjRow.MiddleLineBase == 0, Find<RadioButton>(lobjDialog, "W_e621f7e5ac884572b8ef2df5f6c2a636_WBase").Checked);
                        // the rows' default label font is a Windows font; pick an installed one as the user would
                        foreach (string lstrFont in new[] { "W_ca37cc483cbb40ac817732d9f0160e1f_W", "W_287606ff182e499fab61847868dbb642_W", "W_7698da19e51f457aa844f8d18f291541_W" })
                        {
                            Find<ComboBox>(lobjDialog, lstrFont).SelectedIndex = 0;
                        }
                        // Text "has", Dash style, 25 and the radio button
                        // W_dc168a83d239460ca1b3e1c1804df26d_W must come back as the row's Text,
                        // dash style number, MiddleLineX 25 and MiddleLineBase 2.
                        Find<TextBox>(lobjDialog, "W_592afb1abe4d40de955e71a008be12f0_W").Text = "has";
                        Find<ComboBox>(lobjDialog, "W_ece5d7ddba904f26b322d0d02afd0e3c_W").SelectedItem = "Dash";
                        Find<NumericUpDown>(lobjDialog, "W_6390d5f841f3494bb746eb1fa9410677_W").Value = 25;
                        Find<RadioButton>(lobjDialog, "W_dc168a83d239460ca1b3e1c1804df26d_W").Checked = true;
                        lobjDialog.ExecuteCommand(1);
                        Assert.Empty(lobjDriver.Messages);
                        // OptionFlag is carried out of the action because the dialog is closed
                        // once the action returns.
                        lblnSaved = lobjDialog.OptionFlag;
                    });
                    // The protected OnMouseDoubleClick at the line's midpoint opens the settings
                    // dialog that the action answers.
                    Call(lobjCanvas, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, lptMiddle.X, lptMiddle.Y, 0));
                }
                Assert.True(lblnSaved);
                Assert.Equal("has", lobjRow.Text);
                Assert.Equal((int)System.Drawing.Drawing2D.DashStyle.Dash, lobjRow.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR);
                Assert.Equal(25, lobjRow.MiddleLineX);
                Assert.Equal(2, lobjRow.MiddleLineBase);
            }
        }

        [Fact]
        public void ReusingADiagramAsAnERModelCopiesItsTablesWithTheRelationLineAndTitlesTheNewWindow()
        {
            TreeView lobjTree = Field<TreeView>(Main, "W_ac196b9d2e6b4325a1f781347fbacf59_W");
            using (Window lobjWindow = Open(DiagramKind.W_ba5cefb30b8b45c7a1b796b29f9e65d9_W))
            {
                Canvas lobjCanvas = CanvasOf(lobjWindow);
                int lintID = lobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
                lobjCanvas.AddConnectorList(new ERDiagram.ERRelation(lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Parent"), 40, 40), lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Child"), 40, 400), lintID));
                // Main.W_1937f9c7379e47e4b076e56129e83bc9_W runs before the lookup; a node named
                // with the diagram's number is then expected under the tree's third root.
                Main.W_1937f9c7379e47e4b076e56129e83bc9_W();
                lobjTree.SelectedNode = lobjTree.Nodes[2].Nodes.Cast<TreeNode>().Single(n => n.Name == lintID.ToString());
                // what command 53 runs after its question and the save
                Field<MainTreeController>(Main, "mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W").CopyToERModel(Main, lobjTree, Field<ContextMenuStrip>(Main, "W_479f8b508bf84d0682c1b542d48c925b_W"));
                // After the copy, the tree's selected node names the new diagram, and its window
                // is found among Main's MDI children; it must carry the title "Test", the name the
                // source diagram was given.
                using (Window lobjCopy = Main.MdiChildren.OfType<Window>().Single(w => w.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR == int.Parse(lobjTree.SelectedNode.Name)))
                {
                    Assert.Equal("Test", lobjCopy.Text);
                    // Command 0 loads the copy, which must hold both tables and the one relation
                    // line.
                    lobjCopy.ExecuteCommand(0);
                    Assert.Equal(2, CanvasOf(lobjCopy).mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Count);
                    Assert.Single(CanvasOf(lobjCopy).mobjLineList);
                }
            }
        }

        [Fact]
        public void DeletingATableFromTheTreeTakesItsShapeAndRelationLineOffTheOpenDiagramAndItsRows()
        {
            int lintGone = NewTable("Gone");
            // Unlike windows from Open, this window is made an MDI child of Main; the assertions
            // expect the delete to reach it there.
            using (Window lobjWindow = new Window(H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("Delete", DiagramKind.W_ba5cefb30b8b45c7a1b796b29f9e65d9_W).DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR, Main) { MdiParent = Main })
            {
                lobjWindow.Show();
                Canvas lobjCanvas = CanvasOf(lobjWindow);
                int lintID = lobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
                lobjCanvas.AddConnectorList(new ERDiagram.ERRelation(lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Stays"), 40, 40), lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(lintGone, 40, 400), lintID));
                // what the tree's delete command (17) runs on the selected table node
                using (DialogDriver lobjDriver = new DialogDriver { Answer = DialogResult.Yes })
                {
                    // Runs the controller's W_a21b65928dc24de988aa37e95301fdbd_W on table
                    // lintGone; the driver answers Yes to the one confirmation box.
                    Field<MainTreeController>(Main, "mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W").W_a21b65928dc24de988aa37e95301fdbd_W(Main, Field<TreeView>(Main, "W_ac196b9d2e6b4325a1f781347fbacf59_W"), lintGone);
                    Assert.Single(lobjDriver.Messages);
                }
                // Afterwards the entity row is gone and only the "Stays" table is left, both in
                // the canvas list and among its child controls.
                Assert.Null(H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lintGone));
                var lobjLeft = Assert.IsAssignableFrom<TableShape>(Assert.Single(lobjCanvas.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList));
                Assert.NotEqual(lintGone, lobjLeft.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR());
                Assert.Single(lobjCanvas.Controls.OfType<TableShape>());
                Assert.Empty(lobjCanvas.mobjLineList);
                // DataTable.Select with these filters must find no TableShape row for the deleted
                // object and no relation row for this diagram.
                Assert.Empty(H.ERModel.TableShape.Select("ObjectID=" + lintGone));
                Assert.Empty(H.ERModel.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR=" + lintID));
            }
        }

        [Fact]
        public void TheColumnDetailCommandRedrawsTheOpenDiagram()
        {
            // A separate FrmMain, so that its load can be detached without touching the shared
            // Main.
            using (FrmMain lobjMain = new FrmMain())
            {
                // shown without its load (command 0, which ends at the licence check): the test begins behind it
                lobjMain.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), lobjMain, "FrmMain_Load");
                lobjMain.Show();
                Window lobjWindow = new Window(H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("Detail", DiagramKind.W_ba5cefb30b8b45c7a1b796b29f9e65d9_W).DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR, lobjMain) { MdiParent = lobjMain };
                lobjWindow.Show();
                Shape lobjTable = CanvasOf(lobjWindow).W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Detailed"), 40, 40);
                // Pumps messages for about 300 ms (10 rounds of 30) so the table repaints, then
                // copies its screen area and returns the pixels as a Base64 string, so two
                // captures can be compared as text; the window must be visible and uncovered for
                // this.
                Func<string> Drawn = () =>
                {
                    for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(30); }
                    Rectangle lrctTable = lobjTable.RectangleToScreen(lobjTable.ClientRectangle);
                    using (Bitmap lobjScreen = new Bitmap(lrctTable.Width, lrctTable.Height))
                    using (MemoryStream lobjBytes = new MemoryStream())
                    {
                        using (Graphics g = Graphics.FromImage(lobjScreen)) g.CopyFromScreen(lrctTable.Location, Point.Empty, lrctTable.Size);
                        lobjScreen.Save(lobjBytes, System.Drawing.Imaging.ImageFormat.Bmp);
                        return Convert.ToBase64String(lobjBytes.ToArray());
                    }
                };
                string lstrBefore = Drawn();
                // Command 61 runs between the two captures, and once more after the second; only
                // the first two captures are compared.
                lobjMain.ExecuteCommand(61);
                string lstrAfter = Drawn();
                lobjMain.ExecuteCommand(61);
                Assert.NotEqual(lstrBefore, lstrAfter);
            }
        }

        [Fact]
        public void ACRUDRequestAndADescriptionRequestFromTheCanvasEditTheBusinessItem()
        {
            int lintTable = NewTable("CrudTarget");
            // the CRUD save commits the model: into a project folder of its own, templates kept out of the program folder
            string lstrRoot = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // H.Connect gets a template folder under a fresh GUID-named temp root, and the project
            // folder setting points at another folder under it; finally clears the setting and
            // deletes the whole root.
            H.Connect(Path.Combine(lstrRoot, "template"));
            H.W_96caa683df7341a7827ff358e51a440b_W = Path.Combine(lstrRoot, "project");
            try
            {
                using (Window lobjWindow = Open(DiagramKind.W_2cdd630498b3415da790251fb49e13cc_W))
                using (DialogDriver lobjDriver = new DialogDriver())
                {
                    // Command 31 places the shape (an Activity, per the mapping above) whose
                    // number both requests carry.
                    lobjWindow.ExecuteCommand(31);
                    int lintItem = Last(lobjWindow).DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
                    // The matrix dialog must open on the first menu type and menu; with CrudTarget
                    // chosen, command 3 run twice must leave one grid row, and cell 5 set to true
                    // before command 7 is expected to save an entry that reads but does not
                    // create.
                    lobjDriver.On<FrmCRUDMatrix>(f =>
                    {
                        Assert.Equal(0, Find<ComboBox>(f, "cboMenuType").SelectedIndex);
                        Assert.Equal(0, Find<ComboBox>(f, "cboMenu").SelectedIndex);
                        Find<ComboBox>(f, "cboEntity").SelectedItem = "CrudTarget";
                        f.ExecuteCommand(3);
                        f.ExecuteCommand(3);
                        DataGridView lobjGrid = Find<DataGridView>(f, "dgvCRUD");
                        Assert.Equal(1, lobjGrid.Rows.Count);
                        lobjGrid.Rows[0].Cells[5].Value = true;
                        f.ExecuteCommand(7);
                    });
                    // The private handler is called with a CanvasEventArgs that carries only the
                    // item number.
                    Call(lobjWindow, "Diagram_CRUDRequested", CanvasOf(lobjWindow), new EventArgs9d { DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = lintItem });
                    var lobjCRUD = Assert.Single(H.GetW_f8adae7c854c4271a9c2d14e89ca2004_Ws(lintItem));
                    Assert.Equal(lintTable, lobjCRUD.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                    Assert.True(lobjCRUD.IsRead);
                    Assert.False(lobjCRUD.IsCreate);
                    // The CRUD save shows one message box.
                    Assert.Single(lobjDriver.Messages);

                    // After the name is set, command 2 runs twice and then command 1; the
                    // assertions expect one row for argument 1, labelled "シナリオ1" with
                    // H.ActionLabel as its action, and none for argument 2.
                    lobjDriver.On<FrmBusinessDescriptionEdit>(f =>
                    {
                        Find<TextBox>(f, "txtGyoMuMeiSyo").Text = "受注";
                        f.ExecuteCommand(2);
                        f.ExecuteCommand(2);
                        f.ExecuteCommand(1);
                    });
                    Call(lobjWindow, "Diagram_SetumeisyoEditRequested", CanvasOf(lobjWindow), new EventArgs9d { DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = lintItem });
                    Assert.Equal("受注", H.GetGMSpecificRow(lintItem).GyoMuMeiSyo);
                    var lobjStep = H.W_3a58530ab161459d99ac7a6ae536f490_W(lintItem, 1)[0];
                    Assert.Equal("シナリオ1", lobjStep.GMDescription);
                    Assert.Equal(H.ActionLabel, lobjStep.GMFlowAction);
                    Assert.Empty(H.W_3a58530ab161459d99ac7a6ae536f490_W(lintItem, 2));
                    // opened again, the document shows both saved rows (a row with no related item is read back too)
                    int lintMessages = lobjDriver.Messages.Count, lintShown = 0;
                    lobjDriver.On<FrmBusinessDescriptionEdit>(f => lintShown = Find<DataGridView>(f, "dgvBase").Rows.Count);
                    Call(lobjWindow, "Diagram_SetumeisyoEditRequested", CanvasOf(lobjWindow), new EventArgs9d { DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = lintItem });
                    Assert.Equal(2, lintShown);
                    Assert.Equal(lintMessages, lobjDriver.Messages.Count);

                    // screen capture from a screen shape: the area picker opens (closed here), then the main window is minimized
                    Call(lobjWindow, "Diagram_SystemFormCapture", CanvasOf(lobjWindow), new EventArgs9d { W_53298e64f64241ff8417c11ba748455b_W = 1 });
                    // Main is set back to Normal so that later tests do not start with it
                    // minimized.
                    Assert.Equal(FormWindowState.Minimized, Main.WindowState);
                    Main.WindowState = FormWindowState.Normal;
                }
            }
            finally
            {
                H.W_96caa683df7341a7827ff358e51a440b_W = "";
                Directory.Delete(lstrRoot, true);
            }
        }

        [Fact]
        public void AScreenShapeMakesItsDFormBodyWhenTheOptionIsOnAndTheUserSaysYes()
        {
            // Turned on for this test only; finally turns it off again, the value the other tests
            // run with.
            H.GetBaseOptionsRow().IsAutoMakeDFBody = true;
            try
            {
                using (Window lobjWindow = Open(DiagramKind.W_2cdd630498b3415da790251fb49e13cc_W))
                using (DialogDriver lobjDriver = new DialogDriver())
                {
                    // The design form count is read first, so the assertions can tell that command
                    // 25 adds exactly one.
                    int lintForms = H.ProjectModel.TDesignForm.Count;
                    // Yes answers the single question command 25 asks.
                    lobjDriver.Answer = DialogResult.Yes;
                    lobjWindow.ExecuteCommand(25);
                    Shape lobjScreen = Last(lobjWindow);
                    Assert.Single(lobjDriver.Messages);
                    var lobjForm = H.ProjectModel.TDesignForm.Last();
                    Assert.Equal(lintForms + 1, H.ProjectModel.TDesignForm.Count);
                    // The new form must have 0 in that field, a body diagram of kind DForm, -1 as
                    // its header and the same W value the screen shape's image row holds.
                    Assert.Equal(0, lobjForm.DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR);
                    var lobjBody = H.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(lobjForm.BodyDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                    Assert.Equal((int)DiagramKind.DForm, lobjBody.DiagramBunRui);
                    Assert.Equal(-1, lobjForm.HeaderDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                    Assert.Equal(lobjForm.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR, H.GetImageObjRow(lobjScreen.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR).DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR);
                    // a double-click on the screen shape opens its body's diagram in the main window
                    Call(lobjScreen, "OnDoubleClick", EventArgs.Empty);
                    // Single throws unless exactly one MDI child shows the body diagram; it is
                    // closed at once.
                    Window lobjOpened = Main.MdiChildren.OfType<Window>().Single(w => w.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR == lobjBody.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                    lobjOpened.Close();

                    // With No as the answer, command 15 must add no design form.
                    lobjDriver.Answer = DialogResult.No;
                    lobjWindow.ExecuteCommand(15);
                    Assert.Equal(lintForms + 1, H.ProjectModel.TDesignForm.Count);
                }
            }
            finally
            {
                H.GetBaseOptionsRow().IsAutoMakeDFBody = false;
            }
        }

        /// <summary>
        /// Answers the modal dialogs a command opens on this thread: a dialog of a registered type gets its action, a message box
        /// is answered (and its text kept), a save-file dialog gets the file name; any other modal form is closed.
        /// </summary>
        private sealed class DialogDriver : IDisposable
        {
            /// <summary>
            /// OnIdle acts only on this thread.
            /// </summary>
            private readonly int mintThread = Thread.CurrentThread.ManagedThreadId;
            /// <summary>
            /// One action for each dialog type; On replaces an earlier action for the same type, so
            /// one driver can answer the same dialog differently in turn, as the description test
            /// does.
            /// </summary>
            private readonly Dictionary<Type, Action<Form>> mobjActions = new Dictionary<Type, Action<Form>>();
            /// <summary>
            /// Text of each message box answered, in the order they appeared.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Result given to message boxes; OK unless a test sets another.
            /// </summary>
            public DialogResult Answer = DialogResult.OK;
            /// <summary>
            /// File name typed into a save dialog; while it is null, save dialogs are closed like
            /// any unregistered form.
            /// </summary>
            public string OnSaveFile;

            /// <summary>
            /// Hooks Idle straight away, so dialogs opened by any command before Dispose are
            /// answered; a modal loop raises Idle too, which lets the handler reach a dialog while
            /// ShowDialog blocks the test.
            /// </summary>
            public DialogDriver() { Application.Idle += OnIdle; }

            /// <summary>
            /// Wraps the typed action in one that takes Form and casts back to T; the lookup uses
            /// the form's exact type, so a form derived from T is not matched.
            /// </summary>
            public void On<T>(Action<T> pobjAction) where T : Form { mobjActions[typeof(T)] = f => pobjAction((T)f); }

            /// <summary>
            /// Yields every control under the root depth-first, each parent before its children.
            /// </summary>
            private static IEnumerable<Control> All(Control pobjRoot)
            {
                foreach (Control c in pobjRoot.Controls) { yield return c; foreach (Control d in All(c)) yield return d; }
            }

            /// <summary>
            /// On each idle pass, handles every visible modal form not yet disposed; the list is
            /// copied with ToList because closing forms changes Application.OpenForms during the
            /// loop.
            /// </summary>
            private void OnIdle(object sender, EventArgs e)
            {
                if (Thread.CurrentThread.ManagedThreadId != mintThread) return;
                foreach (Form lobjForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.IsDisposed && f.Visible).ToList())
                {
                    Action<Form> lobjAction;
                    // a numbered command (the dialog's load) is still running: ExecuteCommand shows the wait cursor
                    if (lobjForm.Cursor == Cursors.WaitCursor) continue;
                    // A message box is recognised by its WinForms form type name and its text read
                    // from the field msgbox_text; setting DialogResult on the modal form closes it
                    // with Answer.
                    if (lobjForm.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        Messages.Add((string)lobjForm.GetType().GetField("msgbox_text", Any).GetValue(lobjForm));
                        lobjForm.DialogResult = Answer;
                    }
                    else if (mobjActions.TryGetValue(lobjForm.GetType(), out lobjAction))
                    {
                        // Only the first exception from an action is kept, rather than thrown
                        // inside the message loop; the form is closed afterwards if the action
                        // left it open.
                        try { lobjAction(lobjForm); }
                        catch (Exception ex) { mobjError = mobjError ?? ex; }
                        if (!lobjForm.IsDisposed && lobjForm.Visible) lobjForm.Close();
                    }
                    else if (OnSaveFile != null && All(lobjForm).OfType<Button>().Any(b => b.Text == "Save"))
                    {
                        // A form with a Save button is taken as a save dialog: the name goes into
                        // its last ComboBox of exactly that type, and Save is clicked.
                        All(lobjForm).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = OnSaveFile;
                        All(lobjForm).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                    else
                    {
                        // Any other modal form, such as the area picker in the capture test, is
                        // closed unanswered.
                        lobjForm.Close();
                    }
                }
            }

            /// <summary>
            /// First exception thrown by a dialog action, rethrown from Dispose.
            /// </summary>
            private Exception mobjError;

            /// <summary>
            /// Unhooks Idle before throwing, so a failed dialog step still stops the driver; the
            /// exception it throws wraps the first failure.
            /// </summary>
            public void Dispose()
            {
                Application.Idle -= OnIdle;
                if (mobjError != null) throw new Exception("dialog step failed", mobjError);
            }
        }
    }
}
