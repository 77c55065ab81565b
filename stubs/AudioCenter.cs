// Stand-in for the phone's native audio plug-in (AudioCenter). There is no sound device here, so a
// sound is asked for and nothing is played.

/// <summary>
/// The native audio plug-in's entry point as the game calls it.
/// </summary>
public static class AudioCenter
{
	/// <summary>
	/// Plays nothing: there is no sound device.
	/// </summary>
	public static void PlaySound(int soundId, float volume, int mode)
	{
	}
}
