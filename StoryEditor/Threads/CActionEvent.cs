/*
 * Named integer codes for the editor actions redo, undo, cut, paste, copy and overwrite, plus a
 * Count value.
 */
namespace StoryEditor.Threads
{
	public static class CActionEvent
	{
		public const int		Redo = 1;
		public const int		Undo = 2;

		public const int		Cut = 3;
		public const int		Paste = 4;
		public const int		Copy = 5;

		public const int		Overwrite = 6;

		public const int		Count = 10;
	}
}
