// Stand-in for the text model of the Azuki editor control (Sgry.Azuki.Document, Sgry.Azuki.CharClass),
// which no package registry serves. Written from the Story Editor's own calls: the text, caret and
// selection, line/column positions, FindNext, undo/redo history and the per-character class the
// highlighter fills (GetCharClass) that the control paints in colour.
using System;
using System.Collections.Generic;
using Sgry.Azuki.Highlighter;

namespace Sgry.Azuki
{
    /// <summary>Class of a character, set by the highlighter; each has its own colour.</summary>
    public enum CharClass
    {
        Normal, Keyword, Keyword2, Keyword3, String, DocComment
    }

    /// <summary>A match found by Document.FindNext.</summary>
    public class SearchResult
    {
        public int Begin { get; private set; }
        public int End { get; private set; }

        public SearchResult(int begin, int end)
        {
            Begin = begin;
            End = end;
        }
    }

    public class Document
    {
        /// <summary>One undoable change: at Pos, Removed was replaced by Inserted.</summary>
        class Edit
        {
            public int Pos;
            public string Removed;
            public string Inserted;
        }

        string text = "";
        CharClass[] classes = new CharClass[0];
        List<int> lineHeads = new List<int> { 0 };
        List<Edit> undoStack = new List<Edit>();
        List<Edit> redoStack = new List<Edit>();
        IHighlighter highlighter;
        int anchor, caret;
        bool mergeTyping;

        /// <summary>Raised after every change of the text.</summary>
        public event EventHandler ContentChanged;

        /// <summary>Raised after the caret or the selection moved.</summary>
        public event EventHandler SelectionChanged;

        public string Text
        {
            get { return text; }
            set
            {
                // The whole text is replaced in one undoable step; the caret goes to the top.
                Record(value ?? "", 0, text.Length, false, 0);
            }
        }

        public int Length
        {
            get { return text.Length; }
        }

        public int LineCount
        {
            get { return lineHeads.Count; }
        }

        public int CaretIndex
        {
            get { return caret; }
        }

        public int AnchorIndex
        {
            get { return anchor; }
        }

        public IHighlighter Highlighter
        {
            get { return highlighter; }
            set
            {
                highlighter = value;
                Rehighlight();
            }
        }

        public bool CanUndo
        {
            get { return undoStack.Count > 0; }
        }

        public bool CanRedo
        {
            get { return redoStack.Count > 0; }
        }

        /// <summary>Class of the character at index, as the highlighter last set it.</summary>
        public CharClass GetCharClass(int index)
        {
            return classes[index];
        }

        /// <summary>Called by highlighters to classify the character at index.</summary>
        public void SetCharClass(int index, CharClass klass)
        {
            classes[index] = klass;
        }

        public void GetSelection(out int begin, out int end)
        {
            begin = Math.Min(anchor, caret);
            end = Math.Max(anchor, caret);
        }

        public string GetSelectedText()
        {
            int begin, end;
            GetSelection(out begin, out end);
            return text.Substring(begin, end - begin);
        }

        /// <summary>Selects begin..end (anchor at begin, caret at end); equal values just move the caret.</summary>
        public void SetSelection(int begin, int end)
        {
            if (begin < 0 || end < 0 || begin > text.Length || end > text.Length)
            {
                throw new ArgumentOutOfRangeException("begin/end");
            }
            anchor = begin;
            caret = end;
            mergeTyping = false;
            if (SelectionChanged != null)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }

        public void GetCaretIndex(out int line, out int column)
        {
            line = GetLineIndexFromCharIndex(caret);
            column = caret - lineHeads[line];
        }

        /// <summary>Moves the caret to line/column (both 0-based); a position outside the text throws.</summary>
        public void SetCaretIndex(int line, int column)
        {
            if (line < 0 || line >= lineHeads.Count || column < 0 || column > GetLineLength(line))
            {
                throw new ArgumentOutOfRangeException("line/column");
            }
            int index = lineHeads[line] + column;
            SetSelection(index, index);
        }

        public int GetLineIndexFromCharIndex(int index)
        {
            int found = lineHeads.BinarySearch(index);
            return found >= 0 ? found : ~found - 1;
        }

        public int GetLineHeadIndex(int line)
        {
            return lineHeads[line];
        }

        /// <summary>Length of the line without its line break.</summary>
        public int GetLineLength(int line)
        {
            int end = line + 1 < lineHeads.Count ? lineHeads[line + 1] : text.Length;
            while (end > lineHeads[line] && (text[end - 1] == '\n' || text[end - 1] == '\r'))
            {
                end--;
            }
            return end - lineHeads[line];
        }

        /// <summary>First occurrence of value at or after startIndex (ordinal), or null.</summary>
        public SearchResult FindNext(string value, int startIndex)
        {
            int found = text.IndexOf(value, startIndex, StringComparison.Ordinal);
            return found < 0 ? null : new SearchResult(found, found + value.Length);
        }

        /// <summary>Replaces begin..end with value as one undoable step; the caret goes after value.</summary>
        public void Replace(string value, int begin, int end)
        {
            Record(value, begin, end, false, begin + value.Length);
        }

        /// <summary>Replaces the selection with value (typing); consecutive typed characters undo together.</summary>
        public void Replace(string value)
        {
            int begin, end;
            GetSelection(out begin, out end);
            Record(value, begin, end, true, begin + value.Length);
        }

        public void Undo()
        {
            if (!CanUndo)
            {
                return;
            }
            Edit edit = undoStack[undoStack.Count - 1];
            undoStack.RemoveAt(undoStack.Count - 1);
            redoStack.Add(edit);
            Apply(edit.Pos, edit.Inserted.Length, edit.Removed, edit.Pos + edit.Removed.Length);
        }

        public void Redo()
        {
            if (!CanRedo)
            {
                return;
            }
            Edit edit = redoStack[redoStack.Count - 1];
            redoStack.RemoveAt(redoStack.Count - 1);
            undoStack.Add(edit);
            Apply(edit.Pos, edit.Removed.Length, edit.Inserted, edit.Pos + edit.Inserted.Length);
        }

        public void ClearHistory()
        {
            undoStack.Clear();
            redoStack.Clear();
            mergeTyping = false;
        }

        void Record(string value, int begin, int end, bool typed, int caretAfter)
        {
            Edit last = undoStack.Count > 0 ? undoStack[undoStack.Count - 1] : null;
            bool plain = typed && begin == end && value.IndexOf('\n') < 0;
            if (plain && mergeTyping && last != null && last.Removed == "" && begin == last.Pos + last.Inserted.Length)
            {
                last.Inserted += value;
            }
            else
            {
                undoStack.Add(new Edit { Pos = begin, Removed = text.Substring(begin, end - begin), Inserted = value });
            }
            redoStack.Clear();
            Apply(begin, end - begin, value, caretAfter);
            mergeTyping = plain;
        }

        void Apply(int pos, int removeLength, string value, int caretAfter)
        {
            text = text.Substring(0, pos) + value + text.Substring(pos + removeLength);
            lineHeads = new List<int> { 0 };
            for (int i = 0; i < text.Length; i++)
            {
                // A line ends at "\r\n", a lone "\n" or a lone "\r".
                if (text[i] == '\n' || (text[i] == '\r' && (i + 1 == text.Length || text[i + 1] != '\n')))
                {
                    lineHeads.Add(i + 1);
                }
            }
            Rehighlight();
            SetSelection(caretAfter, caretAfter);
            if (ContentChanged != null)
            {
                ContentChanged(this, EventArgs.Empty);
            }
        }

        void Rehighlight()
        {
            classes = new CharClass[text.Length];
            if (highlighter != null)
            {
                highlighter.Highlight(this);
            }
        }
    }
}
