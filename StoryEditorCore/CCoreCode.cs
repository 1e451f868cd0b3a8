using System;

namespace StoryEditorCore
{
    public static class CCoreCode
    {
        /// <summary>
        /// White space trimmed from each line with CountSpace1 (as the editor's status bar does;
        /// the full-width space is not among them).
        /// </summary>
        private static char[] WhiteSpaceDelimiters = { '\u0009', '\u000A', '\u000B', '\u000C', '\u000D', '\u0020',
                                                       '\u00A0', '\u2000', '\u2001', '\u2002', '\u2003', '\u2004',
                                                       '\u2005', '\u2006', '\u2007', '\u2008', '\u2009', '\u200A',
                                                       '\u200B', '\uFEFF' };

        /// <summary>
        /// Characters of a body as the editor's status bar counts them: lines end in CRLF and the
        /// line breaks are not counted; bSpace (CountSpace1) trims the white space above from each
        /// line, else bLine (CountSpace2) trims all white space.
        /// </summary>
        public static int getCount( string strBody, bool bSpace, bool bLine )
        {
            int iWordCount = 0;
            foreach( string strTmp in strBody.Split( new string[] { "\r\n" }, StringSplitOptions.None ) )
            {
                if( bSpace )
                {
                    iWordCount += strTmp.Trim( WhiteSpaceDelimiters ).Length;
                }
                else if( bLine )
                {
                    iWordCount += strTmp.Trim().Length;
                }
                else
                {
                    iWordCount += strTmp.Length;
                }
            }
            return iWordCount;
        }

        /// <summary>
        /// Default icon of a node type: 0 none, 1-10 the first row of type icons (story, doc,
        /// character, skill, item, event, place, building, animal, food), 51 Setting, 52-56
        /// Config1-5. An empty type falls back to the board's own type.
        /// </summary>
        public static int getStoryImageIndex( CStoryBoard mBoard, string strType )
        {
            if( ( strType == null || strType == "" ) && mBoard != null )
            {
                strType = mBoard.storyType;
            }
            string[] mTypes = { CStoryType.Story, CStoryType.StoryOpen, CStoryType.Character, CStoryType.Skill, CStoryType.Item,
                                CStoryType.Event, CStoryType.Place, CStoryType.Building, CStoryType.Animal, CStoryType.Food };
            int iType = Array.IndexOf( mTypes, strType );
            if( iType >= 0 )
            {
                return iType + 1;
            }
            string[] mOthers = { CStoryType.Setting, CStoryType.Config1, CStoryType.Config2, CStoryType.Config3, CStoryType.Config4, CStoryType.Config5 };
            iType = Array.IndexOf( mOthers, strType );
            if( iType >= 0 )
            {
                return iType + 51;
            }
            return 0;
        }
    }
}
