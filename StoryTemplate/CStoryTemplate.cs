/*
 * Declares a class with only an empty constructor and no state.
 */
using System.Windows.Forms;

namespace StoryTemplate
{
    public class CStoryTemplate
    {
        #region コンストラクタ
        public CStoryTemplate()
        {
        }

        #endregion
    }
}
