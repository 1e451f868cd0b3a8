/*
 * Supplies the string names used as board type values, such as Story, which each new CStoryBoard
 * takes as its default type.
 */
using System;

namespace StoryEditorCore
{
    public static class CStoryType
    {
        #region プロパティ
        /// <summary>
        /// These are public static fields, not const, so any code can reassign them at run time and
        /// change what later reads see.
        /// </summary>
        public static String Setting = "Setting";
        public static String Story = "Story";
        public static String StoryOpen = "StoryOpen";
        public static String Character = "Character";
        public static String Skill = "Skill";
        public static String Item = "Item";
        public static String Event = "Event";
        public static String Place = "Place";
        public static String Building = "Building";
        public static String Animal = "Animal";
        public static String Food = "Food";
        /// <summary>
        /// Config1 through Config5 each hold the same text as their own field name.
        /// </summary>
        public static String Config1 = "Config1";
        public static String Config2 = "Config2";
        public static String Config3 = "Config3";
        public static String Config4 = "Config4";
        public static String Config5 = "Config5";
        #endregion
    }
}
