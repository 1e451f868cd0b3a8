// Stand-in for the small types of the Azuki editor control (Sgry.Azuki.ViewType, DrawingOption,
// FontInfo, ColorScheme, Marking/MarkingInfo, TextDecoration and its kinds, LineStyle), which no
// package registry serves. Written from the Story Editor's own calls. The Story Editor registers
// markings and their decorations but never marks text, so those are only kept.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Sgry.Azuki
{
    public enum ViewType
    {
        /// <summary>One row per line (no wrapping).</summary>
        Proportional,
        /// <summary>Lines wrap at ViewWidth pixels.</summary>
        WrappedProportional
    }

    [Flags]
    public enum DrawingOption
    {
        DrawsSpace = 0x1,
        DrawsFullWidthSpace = 0x2,
        DrawsTab = 0x4,
        DrawsEol = 0x8,
        HighlightCurrentLine = 0x10,
        ShowsLineNumber = 0x20,
        ShowsHRuler = 0x40,
        ShowsDirtBar = 0x80,
        HighlightsMatchedBracket = 0x100,
        DrawsEof = 0x200
    }

    public class FontInfo
    {
        public string Name { get; set; }
        public int Size { get; set; }
        public FontStyle Style { get; set; }
    }

    public enum LineStyle
    {
        Solid, Double, Dotted, Dashed, DotDash, DotDotDash
    }

    public abstract class TextDecoration
    {
    }

    public class BgColorTextDecoration : TextDecoration
    {
        public Color BackgroundColor { get; private set; }

        public BgColorTextDecoration(Color backgroundColor)
        {
            BackgroundColor = backgroundColor;
        }
    }

    public class UnderlineTextDecoration : TextDecoration
    {
        public LineStyle LineStyle { get; private set; }
        public Color LineColor { get; private set; }

        public UnderlineTextDecoration(LineStyle lineStyle, Color lineColor)
        {
            LineStyle = lineStyle;
            LineColor = lineColor;
        }
    }

    public class OutlineTextDecoration : TextDecoration
    {
        public Color LineColor { get; private set; }

        public OutlineTextDecoration(Color lineColor)
        {
            LineColor = lineColor;
        }
    }

    public class MarkingInfo
    {
        public int ID { get; private set; }
        public string Name { get; private set; }

        public MarkingInfo(int id, string name)
        {
            ID = id;
            Name = name;
        }
    }

    /// <summary>Registry of marking kinds (IDs 0-31); registering an ID again replaces it.</summary>
    public static class Marking
    {
        static Dictionary<int, MarkingInfo> infos = new Dictionary<int, MarkingInfo>();

        public static void Register(MarkingInfo info)
        {
            if (info.ID < 0 || info.ID > 31)
            {
                throw new ArgumentOutOfRangeException("info");
            }
            infos[info.ID] = info;
        }

        public static MarkingInfo GetMarkingInfo(int id)
        {
            MarkingInfo info;
            return infos.TryGetValue(id, out info) ? info : null;
        }
    }

    /// <summary>Colours of the character classes and the decoration of each marking.</summary>
    public class ColorScheme
    {
        Dictionary<int, TextDecoration> markingDecorations = new Dictionary<int, TextDecoration>();

        public Color KeywordColor = Color.Blue;
        public Color Keyword2Color = Color.FromArgb(0, 128, 128);
        public Color Keyword3Color = Color.FromArgb(160, 0, 160);
        public Color StringColor = Color.FromArgb(170, 60, 0);
        public Color DocCommentColor = Color.Green;
        public Color SelectionBack = SystemColors.Highlight;
        public Color SelectionFore = SystemColors.HighlightText;
        public Color WhiteSpaceColor = Color.FromArgb(190, 190, 210);

        public void SetMarkingDecoration(int markingID, TextDecoration decoration)
        {
            markingDecorations[markingID] = decoration;
        }

        public TextDecoration GetMarkingDecoration(int markingID)
        {
            TextDecoration decoration;
            return markingDecorations.TryGetValue(markingID, out decoration) ? decoration : null;
        }

        /// <summary>Text colour of a character class; Normal uses the control's ForeColor.</summary>
        public Color GetForeColor(CharClass klass, Color normal)
        {
            switch (klass)
            {
                case CharClass.Keyword: return KeywordColor;
                case CharClass.Keyword2: return Keyword2Color;
                case CharClass.Keyword3: return Keyword3Color;
                case CharClass.String: return StringColor;
                case CharClass.DocComment: return DocCommentColor;
                default: return normal;
            }
        }
    }

    /// <summary>The view's measures; one ruler unit is the width of one full-width character, so
    /// ViewWidth / HRulerUnitWidth gives the characters per row of Japanese text.</summary>
    public class View
    {
        internal int unitWidth = 16;

        public int HRulerUnitWidth
        {
            get { return unitWidth; }
        }
    }
}
