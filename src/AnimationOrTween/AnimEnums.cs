namespace AnimationOrTween
{
	/// <summary>
	/// Types of events that can trigger an animation.
	/// </summary>
	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	/// <summary>
	/// Direction that the animation will play in.
	/// </summary>
	public enum Direction
	{
		/// <summary>
		/// Values are signed so the direction can multiply a playback speed; Toggle flips the
		/// current direction.
		/// </summary>
		Reverse		= -1,
		Toggle		= 0,
		Forward		= 1,
	}

	/// <summary>
	/// Whether the animation should disable the game object on finish.
	/// </summary>
	public enum DisableCondition
	{
		/// <summary>
		/// Signs mirror Direction, so a condition equals the direction after which the object is
		/// disabled.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// What to do if the animation is played when the game object is disabled.
	/// </summary>
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}
