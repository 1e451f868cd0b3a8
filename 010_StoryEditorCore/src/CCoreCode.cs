using System;

namespace StoryEditorCore
{
    public static class CCoreCode
    {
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
