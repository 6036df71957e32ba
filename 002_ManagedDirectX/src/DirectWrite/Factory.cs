namespace ManagedDirectX.DirectWrite
{
	/// <summary>
	/// DirectWrite factory; creates text formats and similar objects.
	/// </summary>
	public class Factory : IBase2D
	{
		/// <summary>
		/// Passes a null font collection to the full overload.
		/// </summary>
		public TextFormat CreateTextFormat(string fontFamilyName, FontWeight fontWeight, FontStyle fontStyle, FontStretch fontStretch, float fontSize, string localeName)
		{
			TextFormat returnValue;
			// The null is the font collection argument.
			returnValue = CreateTextFormat(fontFamilyName, null, fontWeight, fontStyle, fontStretch, fontSize, localeName);
			return returnValue;
		}
		/// <summary>
		/// Public, unlike most wrappers, so callers can wrap a factory pointer they already hold.
		/// </summary>
		unsafe public Factory(IDWriteFactory* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
