/// <summary>
/// Ad gender targeting options.
/// </summary>
public enum AdGender
{
	/// <summary>
	/// Ad gender targeting unknown.
	/// </summary>
	UNKNOWN,

	/// <summary>
	/// Ad gender targeting male.
	/// </summary>
	MALE,

	/// <summary>
	/// Ad gender targeting female.
	/// </summary>
	FEMALE
};

/// <summary>
/// Ad centered horizontal position options.
/// </summary>
public enum AdHorizontalPosition
{
	/// <summary>
	/// Ad centered horizontal position.
	/// </summary>
	CENTER_HORIZONTAL,

	/// <summary>
	/// Ad left horizontal position.
	/// </summary>
	LEFT,

	/// <summary>
	/// Ad right horizontal position.
	/// </summary>
	RIGHT
};

/// <summary>
/// Ad style options.
/// </summary>
public enum AdMockupStyle
{
	/// <summary>
	/// Ad dark style.
	/// </summary>
	DARK,

	/// <summary>
	/// Ad light style.
	/// </summary>
	LIGHT
}
 
/// <summary>
/// Months of the year.
/// </summary>
public enum AdMonth
{
	/// <summary>
	/// January.
	/// </summary>
	JANUARY,

	/// <summary>
	/// February.
	/// </summary>
	FEBRUARY,

	/// <summary>
	/// March.
	/// </summary>
	MARCH,

	/// <summary>
	/// April.
	/// </summary>
	APRIL,

	/// <summary>
	/// May.
	/// </summary>
	MAY,

	/// <summary>
	/// June.
	/// </summary>
	JUNE,

	/// <summary>
	/// July.
	/// </summary>
	JULY,

	/// <summary>
	/// August.
	/// </summary>
	AUGUST,

	/// <summary>
	/// September.
	/// </summary>
	SEPTEMBER,

	/// <summary>
	/// October.
	/// </summary>
	OCTOBER,

	/// <summary>
	/// November.
	/// </summary>
	NOVEMBER,

	/// <summary>
	/// December.
	/// </summary>
	DECEMBER,
}

/// <summary>
/// Ad orientations.
/// </summary>
public enum AdOrientation
{
	/// <summary>
	/// Ad horizontal orientation.
	/// </summary>
	HORIZONTAL,

	/// <summary>
	/// Ad vertical orientation.
	/// </summary>
	VERTICAL
}

/// <summary>
/// Ad size options.
/// </summary>
public enum AdSize
{
	/// <summary>
	/// Ad banner size(320x50).
	/// </summary>
	BANNER,

	/// <summary>
	/// Ad IAB medium rectangle size.
	/// </summary>
	IAB_MRECT,

	/// <summary>
	/// Ad IAB banner size(468x60). Height of 60 pixels
	/// for Android and iOS(On BlackBerry ad banner size has a height of 40 pixels).
	/// Display best on tablets.
	/// </summary>
	IAB_BANNER,

	/// <summary>
	/// Ad IAB banner size(728x90). Height of 90 pixels for Android and iOS
	/// (On BlackBerry ad banner size has a height of 40 pixels).
	/// Display best on tablets.
	/// </summary>
	IAB_LEADERBOARD,

	/// <summary>
	/// Ad scalable width, size based on device height spanning 50 - 90 pixels.
	/// </summary>
	SMART_BANNER
}

/// <summary>
/// Ad vertical position options.
/// </summary>
public enum AdVerticalPosition
{
	/// <summary>
	/// Ad centered vertical position.
	/// </summary>
	CENTER_VERTICAL,


	/// <summary>
	/// Ad top vertical position.
	/// </summary>
	TOP,

	/// <summary>
	/// Ad bottom vertical position.
	/// </summary>
	BOTTOM
}
