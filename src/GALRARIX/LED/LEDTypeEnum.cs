namespace GALRARIX.LED
{
	/// <summary>
	/// How the LED controls draw their digits: seven segments, thicker segments, or characters of
	/// the control's FontDigitFont.
	/// </summary>
	public enum LEDTypeEnum
	{
		Segments,
		SegmentsThicker,
		Font
	}
}
