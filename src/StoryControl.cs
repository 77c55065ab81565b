/// <summary>
/// The story's progress.
/// </summary>
public class StoryControl
{
	/// <summary>
	/// StoryBegin1 is 0, the value that a missing save reads as.
	/// </summary>
	public enum StoryState{StoryBegin1}
}
