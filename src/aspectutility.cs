using UnityEngine;

/// <summary>
/// An enum housing the common aspect ratios.
/// </summary>
public enum AspectRatio
{
	/// <summary>
	/// Each value joins the two ratio numbers as digits, so 4:3 becomes 43.
	/// </summary>
	Aspect4by3 = 43,
	Aspect5by4 = 54,
	Aspect5by3 = 53,
	/// <summary>
	/// 16:9 written as digits gives 169. 16:10 gives 1610 below.
	/// </summary>
	Aspect16by9 = 169,
	Aspect16by10 = 1610,
	Aspect3by2 = 32,
	AspectCustom1024x600 = 1024600,
	AspectCustom800x480 = 800480,
	/// <summary>
	/// Zero is also default(AspectRatio), so an unset field reads as AspectOthers.
	/// </summary>
	AspectOthers = 0
}

/// <summary>
/// An enum housing the horizontal alignments.
/// </summary>
public enum HorizontalAlignments
{
	Left = 0,
	Right = 1,
	Center = 2
}

/// <summary>
/// An enum housing the vertical alignments.
/// </summary>
public enum VerticalAlignments
{
	Top = 0,
	Bottom = 1,
	Center = 2
}

/// <summary>
/// An enum housing the different supported platforms by Unity.
/// </summary>
public enum Platform
{
	/// <summary>
	/// Numbering starts at 1, so default(Platform), which is 0, matches no member.
	/// </summary>
	iPhone = 1,
	WebPlayer = 2,
	iPad = 3,
	iPhoneRetina = 4,
	Standalone = 5,
	Android = 6,
	FlashPlayer = 7,
	NaCl = 8,
	iPadRetina = 9,
	iPhone5 = 10,
	WP8 = 11,
	Windows8 = 12,
	iOS = 13
}
