/// <summary>
/// Represents the action that occurred to a received challenge
/// </summary>
public enum GameCenterChallengeState
{
	/// <summary>
	/// First member, so it is the default value of an uninitialised field.
	/// </summary>
	Invalid,
	Pending,
	Completed,
	Declined
}
