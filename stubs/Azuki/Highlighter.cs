// Stand-in for the highlighters of the Azuki editor control (Sgry.Azuki.Highlighter.IHighlighter,
// KeywordHighlighter), which no package registry serves. Written from the Story Editor's own calls
// (CStoryEditorHighlighter): keyword sets, enclosures (quotes) and line highlights (comment markers)
// are found in the document and written as character classes (Document.SetCharClass).
using System;
using System.Collections.Generic;

namespace Sgry.Azuki.Highlighter
{
    public interface IHighlighter
    {
        /// <summary>Sets the class of every character of doc.</summary>
        void Highlight(Document doc);
    }

    public class KeywordHighlighter : IHighlighter
    {
        class Enclosure
        {
            public string Open, Close;
            public CharClass Klass;
            public bool MultiLine;
            public char Escape;
        }

        // Keywords by their first character, longest first; words may arrive in any order.
        Dictionary<char, List<KeyValuePair<string, CharClass>>> keywords = new Dictionary<char, List<KeyValuePair<string, CharClass>>>();
        List<Enclosure> enclosures = new List<Enclosure>();
        List<KeyValuePair<string, CharClass>> lineHighlights = new List<KeyValuePair<string, CharClass>>();

        public void ClearKeywords()
        {
            keywords.Clear();
        }

        public void ClearEnclosures()
        {
            enclosures.Clear();
        }

        public void ClearLineHighlight()
        {
            lineHighlights.Clear();
        }

        /// <summary>No regular-expression rules are kept; nothing to clear.</summary>
        public void ClearRegex()
        {
        }

        public void AddKeywordSet(string[] words, CharClass klass)
        {
            foreach (string word in words)
            {
                if (string.IsNullOrEmpty(word))
                {
                    continue;
                }
                List<KeyValuePair<string, CharClass>> list;
                if (!keywords.TryGetValue(word[0], out list))
                {
                    keywords[word[0]] = list = new List<KeyValuePair<string, CharClass>>();
                }
                // Longest first; among words of equal length the one registered first wins.
                int at = list.FindIndex(kv => kv.Key.Length < word.Length);
                list.Insert(at < 0 ? list.Count : at, new KeyValuePair<string, CharClass>(word, klass));
            }
        }

        /// <summary>Text from open to close is coloured; escape skips the next character; without
        /// multiLine an unclosed enclosure ends at the line end.</summary>
        public void AddEnclosure(string openingPair, string closingPair, CharClass klass, bool multiLine, char escapeChar)
        {
            enclosures.Add(new Enclosure { Open = openingPair, Close = closingPair, Klass = klass, MultiLine = multiLine, Escape = escapeChar });
        }

        /// <summary>Text from prefix to the line end is coloured.</summary>
        public void AddLineHighlight(string prefix, CharClass klass)
        {
            if (!string.IsNullOrEmpty(prefix))
            {
                lineHighlights.Add(new KeyValuePair<string, CharClass>(prefix, klass));
            }
        }

        public virtual void Highlight(Document doc)
        {
            string text = doc.Text;
            int i = 0;
            while (i < text.Length)
            {
                CharClass klass = CharClass.Normal;
                int end = Match(text, i, ref klass);
                do
                {
                    doc.SetCharClass(i, klass);
                    i++;
                }
                while (i < end);
            }
        }

        /// <summary>End of the token starting at i (line highlight, enclosure or keyword), or i.</summary>
        int Match(string text, int i, ref CharClass klass)
        {
            foreach (KeyValuePair<string, CharClass> lh in lineHighlights)
            {
                if (string.CompareOrdinal(text, i, lh.Key, 0, lh.Key.Length) == 0)
                {
                    klass = lh.Value;
                    int end = i;
                    while (end < text.Length && text[end] != '\r' && text[end] != '\n') end++;
                    return end;
                }
            }
            foreach (Enclosure en in enclosures)
            {
                if (string.CompareOrdinal(text, i, en.Open, 0, en.Open.Length) != 0)
                {
                    continue;
                }
                klass = en.Klass;
                int end = i + en.Open.Length;
                while (end < text.Length)
                {
                    if (!en.MultiLine && (text[end] == '\r' || text[end] == '\n'))
                    {
                        return end;
                    }
                    if (text[end] == en.Escape && end + 1 < text.Length)
                    {
                        end += 2;
                        continue;
                    }
                    if (string.CompareOrdinal(text, end, en.Close, 0, en.Close.Length) == 0)
                    {
                        return end + en.Close.Length;
                    }
                    end++;
                }
                return end;
            }
            List<KeyValuePair<string, CharClass>> list;
            if (keywords.TryGetValue(text[i], out list))
            {
                foreach (KeyValuePair<string, CharClass> kw in list)
                {
                    int end = i + kw.Key.Length;
                    // Words made of letters/digits must stand alone (e.g. "if" not in "gift");
                    // others (Japanese names) match anywhere in the running text.
                    if (string.CompareOrdinal(text, i, kw.Key, 0, kw.Key.Length) == 0
                        && !(IsWordChar(kw.Key[0]) && i > 0 && IsWordChar(text[i - 1]))
                        && !(IsWordChar(kw.Key[kw.Key.Length - 1]) && end < text.Length && IsWordChar(text[end])))
                    {
                        klass = kw.Value;
                        return end;
                    }
                }
            }
            return i;
        }

        static bool IsWordChar(char c)
        {
            return c < 0x80 && (char.IsLetterOrDigit(c) || c == '_');
        }
    }
}
