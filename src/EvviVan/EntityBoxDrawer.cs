/*
 * Draws one entity as a titled box. The title sits above a body, and inside the body the key
 * columns are listed, then the other columns, with a line between the two groups. DrawBox reads
 * the table row and its columns from ModelManager and splits the columns into key and other lists
 * while tracking the widest name. It then stores on the shape whether the table is dependent, and
 * that kind picks a square or rounded body and decides whether a shadow is drawn. A vertical
 * cursor, pos, passes by ref through the drawing helpers so each step starts where the last one
 * ended.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EvviVan
{
    internal sealed class EntityBoxDrawer : EntityDrawerImpl
    {
        public override void DrawEntity(Graphics g, EntityShape entity, Rectangle rect)
        {
            // The pen passed here only reaches the rounded outline of a dependent box; the square
            // body and the separator lines always use GetBorderPen.
            DrawBox(g, entity, rect, entity.GetBorderPen());
        }

        public override void DrawSelectedEntity(Graphics g, EntityShape entity, Rectangle rect)
        {
            DrawBox(g, entity, rect, entity.GetSelectedBorderPen());
            // Handles are drawn after the box so they sit on top of it.
            DrawSelectionHandles(g, entity, rect);
        }

        private void DrawBox(Graphics g, EntityShape entity, Rectangle rect, Pen pen)
        {
            string title = "";
            string columnText = "";
            // The cast goes through object, so a shape that is not a TableShape throws
            // InvalidCastException here at run time.
            ModelDataSet.TableRow table = ((TableShape)(object)entity).GetTableInfomation();
            ModelDataSet.TableColumnRow[] columns = ModelManager.GetTableColumnRows(table.TableID);

            switch (GetTableNameDisplayMode())
            {
                case NameDisplayMode.Logical:
                    title = table.EntityName;
                    break;
                case NameDisplayMode.Physical:
                    title = table.TableName;
                    break;
                case NameDisplayMode.Both:
                    title = table.EntityName + "/" + table.TableName;
                    break;
                default:
                    throw new Exception(ModelManager.UnknownValueMessage);
            }

            if (IsDetailMode())
            {
                // In detail mode the title shows both names, whatever table name mode was chosen
                // above.
                title = table.EntityName + "/" + table.TableName;
            }

            // Coordinates are relative to rect unless the shape uses absolute positions. In that
            // case Left and Top are added. For example, shadow 3, Left 100, Top 50 and rect height
            // 80 give pos (106, 50) and bottom 130.
            int bottom = rect.Height;
            PointF pos = new PointF(entity.GetShadowDepth() * 2, 0f);
            if (entity.UseAbsolutePosition)
            {
                pos = new PointF(entity.GetShadowDepth() * 2 + entity.Left, entity.Top);
                bottom = entity.Top + rect.Height;
            }

            DrawText(g, title, pos, Color.Black);
            // The title height in the default font is reused as the line height for every column
            // row.
            SizeF lineSize = g.MeasureString(title, ModelManager.GetDefaultFont());
            ModelManager manager = new ModelManager();
            List<string> otherNames = new List<string>();
            List<string> otherTypes = new List<string>();
            List<int> otherIds = new List<int>();
            List<string> keyNames = new List<string>();
            List<string> keyTypes = new List<string>();
            List<int> keyIds = new List<int>();
            int nameWidth = 0;
            bool isDependent = false;

            foreach (ModelDataSet.TableColumnRow column in columns)
            {
                // ShowY is reset for every column, so columns filtered out below keep 0.
                column.ShowY = 0f;
                switch (GetColumnNameDisplayMode())
                {
                    case NameDisplayMode.Logical:
                        columnText = column.ColumnName;
                        break;
                    case NameDisplayMode.Physical:
                        columnText = column.ColumnNameDB;
                        break;
                    case NameDisplayMode.Both:
                        columnText = column.ColumnName + "/" + column.ColumnNameDB;
                        break;
                    default:
                        throw new Exception(ModelManager.UnknownValueMessage);
                }

                if (column.IsFKey)
                {
                    // Foreign-key columns get this decoded suffix. DrawText searches for the same
                    // decoded string to choose its brush.
                    columnText += ModelManager.DecodeString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abIeBPv/PcSKFQjlK5ObmAlwv/bw8w9ou8=");
                }

                // One column that is both key and foreign key is enough to make the whole table
                // dependent.
                if (column.IsKey && column.IsFKey)
                {
                    isDependent = true;
                }

                // The width is taken before the display filter, so hidden columns still widen the
                // name column used for padding.
                nameWidth = Math.Max(ModelManager.GetStringLength(columnText), nameWidth);
                // Key columns always go to the key list and bypass the display-level filter.
                if (column.IsKey)
                {
                    keyIds.Add(column.ColumnID);
                    keyNames.Add(columnText);
                    keyTypes.Add(manager.GetColumnTypeText(column));
                    continue;
                }

                // Levels not listed in this switch keep every non-key column.
                switch (GetDisplayLevel())
                {
                    case DisplayLevel.SpecialColumn:
                        if (!column.IsSpecialColumn)
                        {
                            continue;
                        }
                        break;
                    case DisplayLevel.RelationColumn:
                        // Only columns that have a relation row for this table and column are
                        // kept.
                        ModelDataSet.TableColumnRelationRow[] relations = ModelManager.GetTableColumnRelationRows_TableAndColumn(table.TableID, column.ColumnID);
                        if (relations.Length <= 0)
                        {
                            continue;
                        }
                        break;
                }

                otherIds.Add(column.ColumnID);
                otherNames.Add(columnText);
                otherTypes.Add(manager.GetColumnTypeText(column));
            }

            // Moves below the title; the body starts at this y.
            AdvanceLine(ref pos, lineSize);
            // The kind is written to the shape and read back by both switches below.
            if (isDependent)
            {
                ((TableShape)(object)entity).SetEntityKind(EntityKind.Dependent);
            }
            else
            {
                ((TableShape)(object)entity).SetEntityKind(EntityKind.Independent);
            }

            switch (((TableShape)(object)entity).GetEntityKind())
            {
                case EntityKind.Independent:
                {
                    // Height runs from the cursor to bottom plus the shadow depth. For example,
                    // pos.Y 15, bottom 80 and shadow 3 give 68.
                    Rectangle body = new Rectangle(rect.X, (int)pos.Y, rect.Width, (int)(bottom - pos.Y + entity.GetShadowDepth()));
                    using (SolidBrush brush = CreateFillBrush(table))
                    {
                        g.FillRectangle(brush, body);
                    }
                    g.DrawRectangle(entity.GetBorderPen(), body);
                    break;
                }
                case EntityKind.Dependent:
                {
                    Rectangle body = new Rectangle(rect.X, (int)pos.Y, rect.Width, (int)(bottom - pos.Y + entity.GetShadowDepth()));
                    using (SolidBrush brush = CreateFillBrush(table))
                    {
                        // Dependent tables get a rounded outline and no shadow.
                        g.FillPath(brush, CreateRoundedPath(g, entity, body));
                    }
                    g.DrawPath(pen, CreateRoundedPath(g, entity, body));
                    break;
                }
                default:
                    throw new Exception(ModelManager.UnknownValueMessage);
            }

            // Leaves a 5-unit gap between the body top and the first row.
            AdvanceSpace(ref pos);
            List<string> keyLines = new List<string>();
            List<string> otherLines = new List<string>();
            int index = 0;
            // Padded name-and-type lines are built only in detail mode; otherwise the bare names
            // are drawn.
            if (IsDetailMode())
            {
                index = 0;
                foreach (string name in keyNames)
                {
                    keyLines.Add(ModelManager.PadString(name, nameWidth + 3) + keyTypes[index++]);
                }

                index = 0;
                foreach (string name in otherNames)
                {
                    otherLines.Add(ModelManager.PadString(name, nameWidth + 3) + otherTypes[index++]);
                }
            }

            switch (GetDisplayLevel())
            {
                // Entity level shows the title and an empty body.
                case DisplayLevel.Entity:
                    break;
                case DisplayLevel.PrimaryKey:
                    if (IsDetailMode())
                    {
                        DrawColumns(g, ref pos, lineSize, entity, keyLines, keyIds);
                    }
                    else
                    {
                        DrawColumns(g, ref pos, lineSize, entity, keyNames, keyIds);
                    }
                    break;
                case DisplayLevel.Attribute:
                case DisplayLevel.SpecialColumn:
                case DisplayLevel.RelationColumn:
                    if (IsDetailMode())
                    {
                        DrawColumns(g, ref pos, lineSize, entity, keyLines, keyIds);
                    }
                    else
                    {
                        DrawColumns(g, ref pos, lineSize, entity, keyNames, keyIds);
                    }

                    // The separator is drawn at the cursor left after the key rows, so an empty
                    // key group still leaves one line of space above it.
                    g.DrawLine(entity.GetBorderPen(), rect.X, (int)pos.Y, rect.X + rect.Width, (int)pos.Y);
                    AdvanceSpace(ref pos);
                    if (IsDetailMode())
                    {
                        DrawColumns(g, ref pos, lineSize, entity, otherLines, otherIds);
                    }
                    else
                    {
                        DrawColumns(g, ref pos, lineSize, entity, otherNames, otherIds);
                    }
                    break;
                case DisplayLevel.Detail:
                    // Detail level always builds padded lines, even when detail mode is off. Every
                    // line is padded to nameWidth + 3 before the type text is added.
                    keyLines.Clear();
                    otherLines.Clear();
                    index = 0;
                    foreach (string name in keyNames)
                    {
                        keyLines.Add(ModelManager.PadString(name, nameWidth + 3) + keyTypes[index++]);
                    }

                    index = 0;
                    foreach (string name in otherNames)
                    {
                        otherLines.Add(ModelManager.PadString(name, nameWidth + 3) + otherTypes[index++]);
                    }

                    DrawColumns(g, ref pos, lineSize, entity, keyLines, keyIds);
                    g.DrawLine(entity.GetBorderPen(), rect.X, (int)pos.Y, rect.X + rect.Width, (int)pos.Y);
                    AdvanceSpace(ref pos);
                    DrawColumns(g, ref pos, lineSize, entity, otherLines, otherIds);
                    break;
                default:
                    throw new Exception(ModelManager.UnknownValueMessage);
            }

            switch (((TableShape)(object)entity).GetEntityKind())
            {
                case EntityKind.Independent:
                    // Independent boxes get a black shadow: one strip under the bottom edge,
                    // shifted right by the shadow depth, and one strip down the right edge
                    // starting below the title height.
                    g.FillRectangle(Brushes.Black, new Rectangle(rect.X + entity.GetShadowDepth(), bottom - 1 + entity.GetShadowDepth(), rect.Width, entity.GetShadowDepth()));
                    g.FillRectangle(Brushes.Black, new Rectangle(rect.X + rect.Width, rect.Y + (int)lineSize.Height + entity.GetShadowDepth(), entity.GetShadowDepth(), rect.Height - (int)lineSize.Height - entity.GetShadowDepth()));
                    break;
                case EntityKind.Dependent:
                    break;
                default:
                    throw new Exception(ModelManager.UnknownValueMessage);
            }
        }

        private SolidBrush CreateFillBrush(ModelDataSet.TableRow table)
        {
            // The table's colour is used only when ColorID is positive and the row is found. It is
            // parsed as an HTML colour string. Otherwise the fill is white, and the caller
            // disposes the brush.
            if (table.ColorID > 0)
            {
                ModelDataSet.ColorRow color = ModelManager.GetColorRow(table.ColorID);
                if (color != null)
                {
                    return new SolidBrush(ColorTranslator.FromHtml(color.Color));
                }
            }

            return new SolidBrush(Color.White);
        }

        private void DrawColumns(Graphics g, ref PointF pos, SizeF lineSize, EntityShape entity, List<string> lines, List<int> columnIds)
        {
            // An empty group still uses one line height, so the separator and the next group keep
            // their spacing.
            if (lines.Count == 0)
            {
                AdvanceLine(ref pos, lineSize);
                return;
            }

            ModelDataSet.TableColumnRow column;
            // ShowY is cleared for the whole group first, so rows cut off by overflow below report
            // 0.
            foreach (int columnId in columnIds)
            {
                column = ModelManager.GetTableColumnRow(columnId);
                if (column != null)
                {
                    column.ShowY = 0f;
                }
            }

            int index = 0;
            foreach (string line in lines)
            {
                // A row is drawn only if it fits within the shape's height, measured from Top when
                // positions are absolute. For example, with relative positions, Height 100, pos.Y
                // 90 and line height 13: 90 + 13 + 2 = 105 > 100, so drawing stops.
                bool overflow = entity.UseAbsolutePosition
                    ? pos.Y + lineSize.Height + 2f > entity.Top + entity.Height
                    : pos.Y + lineSize.Height + 2f > entity.Height;
                if (overflow)
                {
                    break;
                }

                // Lines and columnIds are matched by index, so both lists must be built in the
                // same order.
                column = ModelManager.GetTableColumnRow(columnIds[index]);
                if (column != null)
                {
                    // ShowY gets the vertical midpoint of the drawn row, for example 20 + 13 / 2 =
                    // 26.5.
                    column.ShowY = pos.Y + lineSize.Height / 2f;
                }

                // A found column draws in its own TCDrawColor; a missing one draws in black.
                DrawText(g, line, pos, column != null ? ColorTranslator.FromHtml(column.TCDrawColor) : Color.Black);
                index++;
                AdvanceLine(ref pos, lineSize);
            }
        }

        private void DrawText(Graphics g, string text, PointF pos, Color color)
        {
            // Text whose upper-cased form contains the decoded string is drawn in brown, and the
            // colour argument is ignored.
            if (text.ToUpper().IndexOf(ModelManager.DecodeString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abIeBPv/PcSKFQjlK5ObmAlwv/bw8w9ou8=")) > -1)
            {
                g.DrawString(text, ModelManager.GetDefaultFont(), Brushes.Brown, pos);
                return;
            }

            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawString(text, ModelManager.GetDefaultFont(), brush, pos);
            }
        }

        private void AdvanceLine(ref PointF pos, SizeF lineSize)
        {
            // Each line advances by its height plus 2. For example, a height of 13 moves the
            // cursor 15.
            pos.Y += lineSize.Height + 2f;
        }

        private void AdvanceSpace(ref PointF pos)
        {
            // A fixed 5-unit gap, used after the title body starts and after each separator.
            pos.Y += 5f;
        }

        /// <summary>
        /// The path is the shape's local rectangle, shifted right and narrowed by the shadow depth.
        /// It does not add Left or Top, even when the shape uses absolute positions.
        /// </summary>
        protected override GraphicsPath GetEntityPath(Graphics g, EntityShape entity)
        {
            GraphicsPath path = new GraphicsPath();
            int shadow = entity.GetShadowDepth();
            Rectangle bounds = new Rectangle(shadow, 0, entity.Width - shadow, entity.Height);
            path.AddRectangle(bounds);
            return path;
        }
    }
}
