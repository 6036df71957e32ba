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
		/// Makes a text format; a null font collection stands for the system's fonts.
		/// </summary>
		unsafe public TextFormat CreateTextFormat(string fontFamilyName, FontCollection fontCollection, FontWeight fontWeight, FontStyle fontStyle, FontStretch fontStretch, float fontSize, string localeName)
		{
			TextFormat returnValue;
			IDWriteTextFormat* textFormat = null;
			fixed (char* familyName = fontFamilyName, locale = localeName)
			{
				ThrowOnFailure(GetInternalFactory()->CreateTextFormat(familyName, (IDWriteFontCollection*)PointerOf(fontCollection), (DWRITE_FONT_WEIGHT)fontWeight, (DWRITE_FONT_STYLE)fontStyle, (DWRITE_FONT_STRETCH)fontStretch, fontSize, locale, &textFormat));
			}
			returnValue = new TextFormat(textFormat);
			return returnValue;
		}
		/// <summary>
		/// Lays the string out with the text format in a box of the given width and height.
		/// </summary>
		unsafe public TextLayout CreateTextLayout(string stringValue, TextFormat textFormat, float maxWidth, float maxHeight)
		{
			TextLayout returnValue;
			IDWriteTextLayout* textLayout = null;
			fixed (char* text = stringValue)
			{
				ThrowOnFailure(GetInternalFactory()->CreateTextLayout(text, (uint)stringValue.Length, textFormat.GetInternalTextFormat(), maxWidth, maxHeight, &textLayout));
			}
			returnValue = new TextLayout(textLayout);
			return returnValue;
		}
		/// <summary>
		/// Makes a DirectWrite factory, shared or isolated.
		/// </summary>
		unsafe public static Factory CreateFactory(FactoryType factoryType)
		{
			Factory returnValue;
			IUnknown* factory = null;
			ThrowOnFailure(dwrite.DWriteCreateFactory((DWRITE_FACTORY_TYPE)factoryType, null, &factory));
			returnValue = new Factory((IDWriteFactory*)factory);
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
