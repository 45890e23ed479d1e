// Stand-in for ICSharpCode.TextEditor (SharpDevelop's WinForms text editor), which no package registry serves here.
// A small working replacement written from its callers (SelnoMex/Template.cs and the template part editor
// W_46df8d16…_W): a TextBox-based editor with only the members they call. No syntax highlighting, rulers or markers:
// those settings are kept and have no visible effect.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    /// <summary>A position in the text: zero-based line and column.</summary>
    public struct TextLocation
    {
        public TextLocation(int column, int line)
        {
            X = column;
            Y = line;
        }

        public int X;
        public int Y;

        public int Column { get { return X; } set { X = value; } }
        public int Line { get { return Y; } set { Y = value; } }
    }

    /// <summary>The editor control: one multi-line text box filling the control.</summary>
    public class TextEditorControl : UserControl
    {
        private readonly TextBox mobjBox = new TextBox();
        private readonly TextAreaControl mobjArea;

        public TextEditorControl()
        {
            mobjBox.Multiline = true;
            mobjBox.AcceptsTab = true;
            mobjBox.AcceptsReturn = true;
            mobjBox.WordWrap = false;
            mobjBox.ScrollBars = ScrollBars.Both;
            mobjBox.Dock = DockStyle.Fill;
            mobjBox.TextChanged += (sender, e) => OnTextChanged(e);
            Controls.Add(mobjBox);
            mobjArea = new TextAreaControl(mobjBox);
        }

        /// <summary>
        /// These display settings are only stored in this stub. The library draws the icon bar,
        /// end-of-line markers, spaces, tabs, vertical ruler, matching brackets and a full-row
        /// caret line from them, but here the text box shows none of them.
        /// </summary>
        public bool IsIconBarVisible { get; set; }
        public bool ShowEOLMarkers { get; set; }
        public bool ShowInvalidLines { get; set; }
        public bool ShowMatchingBracket { get; set; }
        public bool ShowSpaces { get; set; }
        public bool ShowTabs { get; set; }
        public bool ShowVRuler { get; set; }
        /// <summary>
        /// In the library this makes the Tab key insert spaces, whereas here the text box, which
        /// accepts tabs, always inserts a tab character whatever this is set to.
        /// </summary>
        public bool ConvertTabsToSpaces { get; set; }
        public LineViewerStyle LineViewerStyle { get; set; }

        public bool IsReadOnly
        {
            get { return mobjBox.ReadOnly; }
            set { mobjBox.ReadOnly = value; }
        }

        public override string Text
        {
            get { return mobjBox.Text; }
            set { mobjBox.Text = value ?? ""; }
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; mobjBox.Font = value; }
        }

        /// <summary>A plain text box has no highlighting: the name is taken and shows nothing.</summary>
        public void SetHighlighting(string name)
        {
        }

        public TextAreaControl ActiveTextAreaControl
        {
            get { return mobjArea; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            mobjBox.Focus();
        }
    }

    /// <summary>The visible text area with its caret and document.</summary>
    public class TextAreaControl
    {
        private readonly TextArea mobjTextArea;

        private readonly IDocument mobjDocument;

        internal TextAreaControl(TextBox pobjBox)
        {
            mobjTextArea = new TextArea(pobjBox);
            mobjDocument = new DocumentOfTextBox(pobjBox);
        }

        public TextArea TextArea { get { return mobjTextArea; } }
        public Caret Caret { get { return mobjTextArea.Caret; } }
        public IDocument Document { get { return mobjDocument; } }
    }

    public class TextArea
    {
        private readonly TextBox mobjBox;

        internal TextArea(TextBox pobjBox)
        {
            mobjBox = pobjBox;
            Caret = new Caret(pobjBox);
            SelectionManager = new SelectionManager(pobjBox);
        }

        public Caret Caret { get; private set; }
        public SelectionManager SelectionManager { get; private set; }

        /// <summary>Puts the text in at the caret; the caret ends after it.</summary>
        public void InsertString(string text)
        {
            int lintOffset = mobjBox.SelectionStart;
            mobjBox.Text = mobjBox.Text.Insert(lintOffset, text);
            mobjBox.Select(lintOffset + text.Length, 0);
        }

        public void ScrollToCaret()
        {
            mobjBox.ScrollToCaret();
        }
    }

    public class Caret
    {
        private readonly TextBox mobjBox;

        internal Caret(TextBox pobjBox)
        {
            mobjBox = pobjBox;
        }

        public int Offset
        {
            get { return mobjBox.SelectionStart; }
            set { mobjBox.Select(value, 0); }
        }

        /// <summary>Moving the caret leaves a selection that starts there as it is.</summary>
        public TextLocation Position
        {
            get { return DocumentOfTextBox.ToLocation(mobjBox.Text, mobjBox.SelectionStart); }
            set
            {
                int lintOffset = DocumentOfTextBox.ToOffset(mobjBox.Text, value);
                mobjBox.Select(lintOffset, lintOffset == mobjBox.SelectionStart ? mobjBox.SelectionLength : 0);
            }
        }
    }

    /// <summary>The text box's selection (it holds one at the most).</summary>
    public class SelectionManager
    {
        private readonly TextBox mobjBox;

        internal SelectionManager(TextBox pobjBox)
        {
            mobjBox = pobjBox;
        }

        public List<ISelection> SelectionCollection
        {
            get
            {
                List<ISelection> lobjList = new List<ISelection>();
                if (mobjBox.SelectionLength > 0)
                {
                    lobjList.Add(new DefaultSelection(DocumentOfTextBox.ToLocation(mobjBox.Text, mobjBox.SelectionStart)));
                }
                return lobjList;
            }
        }

        public void RemoveSelectedText()
        {
            int lintStart = mobjBox.SelectionStart;
            mobjBox.Text = mobjBox.Text.Remove(lintStart, mobjBox.SelectionLength);
            mobjBox.Select(lintStart, 0);
        }
    }
}

namespace ICSharpCode.TextEditor.Document
{
    public enum LineViewerStyle
    {
        None,
        FullRow
    }

    public interface ISelection
    {
        TextLocation StartPosition { get; }
    }

    internal class DefaultSelection : ISelection
    {
        public DefaultSelection(TextLocation pobjStart)
        {
            StartPosition = pobjStart;
        }

        public TextLocation StartPosition { get; private set; }
    }

    public interface IDocument
    {
        void Insert(int offset, string text);
    }

    /// <summary>The document is the text of the box; line ends are "\n" or "\r\n".</summary>
    internal class DocumentOfTextBox : IDocument
    {
        private readonly TextBox mobjBox;

        public DocumentOfTextBox(TextBox pobjBox)
        {
            mobjBox = pobjBox;
        }

        public void Insert(int offset, string text)
        {
            mobjBox.Text = mobjBox.Text.Insert(offset, text);
            mobjBox.Select(offset + text.Length, 0);
        }

        internal static TextLocation ToLocation(string pstrText, int pintOffset)
        {
            int lintLineStart = pintOffset == 0 ? 0 : pstrText.LastIndexOf('\n', pintOffset - 1) + 1;
            int lintLine = 0;
            for (int i = 0; i < lintLineStart; i++)
            {
                if (pstrText[i] == '\n') lintLine++;
            }
            return new TextLocation(pintOffset - lintLineStart, lintLine);
        }

        internal static int ToOffset(string pstrText, TextLocation pobjLocation)
        {
            int lintOffset = 0;
            for (int lintLine = 0; lintLine < pobjLocation.Line; lintLine++)
            {
                lintOffset = pstrText.IndexOf('\n', lintOffset) + 1;
            }
            return Math.Min(lintOffset + pobjLocation.Column, pstrText.Length);
        }
    }
}

namespace ICSharpCode.TextEditor.Actions
{
}
