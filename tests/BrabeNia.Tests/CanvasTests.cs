/*
 * Exercises the diagram canvas against the model reached through H: the helpers add a diagram row
 * and entity rows, and each test places shapes on a Canvas built for that diagram before checking
 * drawing, hit testing, line routing, how a relation takes the relationship dialog's choices, or a
 * save and reload. Each test builds its own diagram and tables, and each canvas is disposed when
 * its using block ends. Routes are read with GetPoints, and the middle of a relation's second
 * segment is used as a point known to lie on the drawn line.
 */
using System;
using System.Drawing;
using System.Linq;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using Canvas = TalroLin.DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR;
using Line = TalroLin.DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR;
using Shape = TalroLin.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;
using ShapeKind = TalroLin.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum;

namespace BrabeNia.Tests
{
    /// <summary>The diagram surface: tables, shapes and lines on the canvas, read from and written to the model.</summary>
    public class CanvasTests
    {
        /// <summary>
        /// The only value passed as the diagram kind when NewDiagram adds its row.
        /// </summary>
        private enum DiagramKind { Model }

        /// <summary>
        /// Adds a diagram row named "Canvas" and returns the int read from it that the Canvas
        /// constructor takes; each call adds another row, so every test works on a diagram of its
        /// own.
        /// </summary>
        private static int NewDiagram()
        {
            return H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("Canvas", DiagramKind.Model).DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
        }

        /// <summary>
        /// Adds an entity row whose table name is the entity name upper-cased ("Order" gives
        /// "ORDER") and one key column named Code, then returns the entity row's value that the
        /// canvas's table placement call takes.
        /// </summary>
        private static int NewTable(string pstrName)
        {
            var lobjEntity = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
            lobjEntity.EntityName = pstrName;
            lobjEntity.TableName = pstrName.ToUpper();
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjEntity);
            var lobjColumn = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow();
            // The column copies the entity's value only after the entity row has been added to its
            // table.
            lobjColumn.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            lobjColumn.ColumnName = "Code";
            lobjColumn.ColumnNameDB = "CODE";
            lobjColumn.IsKey = true;
            lobjColumn.IsFKey = false;
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(lobjColumn);
            return lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
        }

        /// <summary>
        /// Reports whether any pixel in the 5 by 5 square around the point is dark, so a line drawn
        /// a pixel or two off the computed point still counts; the point must lie at least 2 pixels
        /// inside the bitmap, or GetPixel throws.
        /// </summary>
        private static bool IsInked(Bitmap pobjImage, Point pptCenter)
        {
            for (int x = pptCenter.X - 2; x <= pptCenter.X + 2; x++)
            {
                for (int y = pptCenter.Y - 2; y <= pptCenter.Y + 2; y++)
                {
                    Color c = pobjImage.GetPixel(x, y);
                    // Dark means R+G+B below 384, half of the 765 of white: black (0) and grey
                    // 127,127,127 (381) count, light grey 200,200,200 (600) does not.
                    if (c.R + c.G + c.B < 384) return true;
                }
            }
            return false;
        }

        [Fact]
        public void ATableAndARelationPlacedOnTheCanvasAreDrawnAndHitWhereTheyStand()
        {
            using (Canvas lobjCanvas = new Canvas(NewDiagram()) { Size = new Size(800, 600) })
            {
                // Customer stands at (40,40) and Order far below at (60,400), so the relation
                // crosses open canvas between them.
                Shape lobjCustomer = lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Customer"), 40, 40);
                Shape lobjOrder = lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Order"), 60, 400);
                Line lobjRelation = new ERDiagram.ERRelation(lobjCustomer, lobjOrder, lobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                lobjCanvas.AddConnectorList(lobjRelation);

                Point[] larrRoute = lobjRelation.GetPoints();
                // Integer midpoint of the route's second and third points; the route must have at
                // least three points for this to index.
                Point lptMiddle = new Point((larrRoute[1].X + larrRoute[2].X) / 2, (larrRoute[1].Y + larrRoute[2].Y) / 2);
                using (Bitmap lobjImage = lobjCanvas.CreateImage())
                {
                    // (40,100) lies on Customer's left edge at x 40, so the table border must be
                    // drawn there.
                    Assert.True(IsInked(lobjImage, new Point(40, 100)), "table border");
                    Assert.True(IsInked(lobjImage, lptMiddle), "relation line");
                    // (250,170) is expected to stay blank, clear of both tables and the relation.
                    Assert.False(IsInked(lobjImage, new Point(250, 170)), "empty canvas");
                }
                // Hit tests return the very shape or line object under the point, and null where
                // there is none.
                Assert.Same(lobjCustomer, lobjCanvas.HitTestShape(new Point(100, 100)));
                Assert.Same(lobjRelation, lobjCanvas.HitTestLine(lptMiddle));
                Assert.Null(lobjCanvas.HitTestLine(new Point(300, 400)));
                Assert.Null(lobjCanvas.HitTestShape(new Point(300, 400)));
            }
        }

        [Fact]
        public void TheOneBendAndTheStraightLineRouteFromBoxToBoxAndFollowAMovedBox()
        {
            using (Canvas lobjCanvas = new Canvas(NewDiagram()) { Size = new Size(800, 600) })
            {
                Shape lobjA = lobjCanvas.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(ShapeKind.Block);
                Shape lobjB = lobjCanvas.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(ShapeKind.Block);
                // Bounds are set directly so the routes below can be worked out by hand: A spans x
                // 20 to 120 and y 20 to 70, B spans x 300 to 400 and y 200 to 250.
                lobjA.Bounds = new Rectangle(20, 20, 100, 50);
                lobjB.Bounds = new Rectangle(300, 200, 100, 50);
                Line lobjElbow = new ERDONT_DISASSEMBLE_ME6cc3315328b84643a3273252e16b3e5aMELVODOR(lobjA, lobjB, lobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                Line lobjStraight = new DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR(lobjA, lobjB, lobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);

                // out of the right side of A (3 px inside), one bend above B, into the top of B
                Assert.Equal(new[] { new Point(117, 45), new Point(350, 45), new Point(350, 203) }, lobjElbow.GetPoints());
                // The straight line leaves from the same point as the bend line (right edge 120
                // minus 3 is 117, middle y 20+25 is 45) and ends 3 px inside B's left edge at its
                // middle height: 300+3 is 303 and 200+25 is 225.
                Assert.Equal(new[] { new Point(117, 45), new Point(303, 225) }, lobjStraight.GetPoints());

                // Only B's Location changes; both lines recompute from the shapes on the next
                // GetPoints, so B's middle x becomes 350+50 = 400, its top 300+3 = 303 and its
                // left middle 353,325, while A's exit stays at 117,45.
                lobjB.Location = new Point(350, 300);
                Assert.Equal(new[] { new Point(117, 45), new Point(400, 45), new Point(400, 303) }, lobjElbow.GetPoints());
                Assert.Equal(new[] { new Point(117, 45), new Point(353, 325) }, lobjStraight.GetPoints());
            }
        }

        [Fact]
        public void TheRelationshipDialogsChoiceIsWhatTheNewRelationTakes()
        {
            using (Canvas lobjCanvas = new Canvas(NewDiagram()))
            using (ERRelationForm lobjDialog = new ERRelationForm())
            {
                Shape lobjA = lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Parent"), 10, 10);
                Shape lobjB = lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Child"), 10, 300);
                // Command 0 runs before the fields are filled and command 1 after; the OptionFlag
                // assertion expects the second to have accepted the choices.
                lobjDialog.ExecuteCommand(0);
                ((System.Windows.Forms.RadioButton)lobjDialog.Controls.Find("rdoHiIZon", true)[0]).Checked = true;
                ((System.Windows.Forms.ComboBox)lobjDialog.Controls.Find("cmbMultiplicity", true)[0]).SelectedItem = "OneToMulti";
                lobjDialog.Controls.Find("txtFromText", true)[0].Text = "1";
                lobjDialog.Controls.Find("txtToText", true)[0].Text = "0..n";
                lobjDialog.ExecuteCommand(1);

                // as ERShapeFactory.CreateERConnector applies the dialog (ERRelationForm) to a new relation
                ERDiagram.ERRelation lobjRelation = new ERDiagram.ERRelation(lobjA, lobjB, lobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                // The relation is given only the dialog's IZon and RelationKind here; the
                // assertions expect its pen, name and end texts to follow.
                lobjRelation.SetIZon(lobjDialog.IZon);
                lobjRelation.SetRelationKind(lobjDialog.RelationKind);

                Assert.True(lobjDialog.OptionFlag);
                // The IZon radio choice is expected to give a dotted pen and the name shown next.
                Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dot, lobjRelation.GetPen().DashStyle);
                Assert.Equal("依存しない", lobjRelation.Name());
                Assert.Equal("1", lobjRelation.GetSourceText());
                Assert.Equal("0..n", lobjRelation.GetTargetText());
            }
        }

        [Fact]
        public void ADiagramSavedFromTheCanvasLoadsBackWithItsShapesAndLines()
        {
            // The diagram number is kept so that a second canvas can open the same diagram after
            // the first is disposed.
            int lintDiagram = NewDiagram();
            using (Canvas lobjCanvas = new Canvas(lintDiagram) { Size = new Size(800, 600) })
            {
                Shape lobjTable = lobjCanvas.W_00cdb547da144203b1356aa1cc38553b_W(NewTable("Item"), 30, 30);
                Shape lobjNote = lobjCanvas.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(ShapeKind.Note);
                // A note placed with no position is moved by Location, which the reload must keep.
                lobjNote.Location = new Point(400, 300);
                lobjCanvas.AddConnectorList(new ERDiagram.ERRelation(lobjTable, lobjNote, lintDiagram));
                // Save runs while the first canvas still holds the shapes and the line.
                lobjCanvas.Save();
            }
            using (Canvas lobjCanvas = new Canvas(lintDiagram) { Size = new Size(800, 600) })
            {
                // The new canvas starts with empty lists and is filled by this call; the
                // assertions expect exactly the two saved shapes at their saved locations and one
                // line.
                lobjCanvas.W_e4dc12c7d2904134bfeac3102561e565_W();
                Assert.Equal(2, lobjCanvas.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Count);
                Shape lobjTable = lobjCanvas.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Single(s => s is ErdEditor.Shapes.TableControl);
                Shape lobjNote = lobjCanvas.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Single(s => s is NoteNode);
                Assert.Equal(new Point(30, 30), lobjTable.Location);
                Assert.Equal(new Point(400, 300), lobjNote.Location);
                Line lobjLine = Assert.Single(lobjCanvas.mobjLineList);
                // Assert.Same checks that the loaded line's ends are the reloaded shapes in this
                // canvas's list, not separate copies.
                Assert.Same(lobjTable, lobjLine.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
                Assert.Same(lobjNote, lobjLine.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
            }
        }
    }
}
