// Stand-in for the native DirectWrite runtime (see the README): a factory whose text formats and
// text layouts keep what they were made with. No font is loaded, no text is shaped or measured.
using System;

public enum DWRITE_FACTORY_TYPE { DWRITE_FACTORY_TYPE_SHARED = 0, DWRITE_FACTORY_TYPE_ISOLATED = 1 }
public enum DWRITE_FONT_WEIGHT { DWRITE_FONT_WEIGHT_NORMAL = 400, DWRITE_FONT_WEIGHT_BOLD = 700 }
public enum DWRITE_FONT_STYLE { DWRITE_FONT_STYLE_NORMAL = 0, DWRITE_FONT_STYLE_OBLIQUE = 1, DWRITE_FONT_STYLE_ITALIC = 2 }
public enum DWRITE_FONT_STRETCH { DWRITE_FONT_STRETCH_UNDEFINED = 0, DWRITE_FONT_STRETCH_NORMAL = 5 }
public enum DWRITE_MEASURING_MODE { DWRITE_MEASURING_MODE_NATURAL = 0, DWRITE_MEASURING_MODE_GDI_CLASSIC = 1, DWRITE_MEASURING_MODE_GDI_NATURAL = 2 }

public struct IDWriteBitmapRenderTarget { IntPtr handle; }
public struct IDWriteFont { IntPtr handle; }
public struct IDWriteFontCollection { IntPtr handle; }
public struct IDWriteFontCollectionLoader { IntPtr handle; }
public struct IDWriteFontFace { IntPtr handle; }
public struct IDWriteFontFamily { IntPtr handle; }
public struct IDWriteFontFile { IntPtr handle; }
public struct IDWriteFontFileEnumerator { IntPtr handle; }
public struct IDWriteFontFileLoader { IntPtr handle; }
public struct IDWriteFontFileStream { IntPtr handle; }
public struct IDWriteFontList { IntPtr handle; }
public struct IDWriteGdiInterop { IntPtr handle; }
public struct IDWriteGlyphRunAnalysis { IntPtr handle; }
public struct IDWriteInlineObject { IntPtr handle; }
public struct IDWriteLocalFontFileLoader { IntPtr handle; }
public struct IDWriteLocalizedStrings { IntPtr handle; }
public struct IDWriteNumberSubstitution { IntPtr handle; }
public struct IDWritePixelSnapping { IntPtr handle; }
public struct IDWriteRenderingParams { IntPtr handle; }
public struct IDWriteTextAnalysisSink { IntPtr handle; }
public struct IDWriteTextAnalysisSource { IntPtr handle; }
public struct IDWriteTextAnalyzer { IntPtr handle; }
public struct IDWriteTextFormat { IntPtr handle; }
public struct IDWriteTextLayout { IntPtr handle; }
public struct IDWriteTextRenderer { IntPtr handle; }
public struct IDWriteTypography { IntPtr handle; }

public static unsafe class dwrite
{
	/// <summary>Makes a factory of the given type; iid is not looked at.</summary>
	public static int DWriteCreateFactory(DWRITE_FACTORY_TYPE factoryType, GUID* iid, IUnknown** factory)
	{
		if (factory == null)
			return HResult.E_POINTER;
		*factory = new DWriteFactoryObject { Type = factoryType }.As<IUnknown>();
		return HResult.S_OK;
	}
}

public class DWriteFactoryObject : ComObject
{
	public DWRITE_FACTORY_TYPE Type;
}

/// <summary>A text format: what it was made with. The font collection is null for the system's.</summary>
public class DWriteTextFormatObject : ComObject
{
	public string FontFamilyName;
	public ComObject FontCollection;
	public DWRITE_FONT_WEIGHT FontWeight;
	public DWRITE_FONT_STYLE FontStyle;
	public DWRITE_FONT_STRETCH FontStretch;
	public float FontSize;
	public string LocaleName;
}

/// <summary>A text layout: its text, its box and the format it was made from.</summary>
public class DWriteTextLayoutObject : ComObject
{
	public string Text;
	public DWriteTextFormatObject Format;
	public float MaxWidth;
	public float MaxHeight;
}

public unsafe struct IDWriteFactory
{
	IntPtr handle;

	public int CreateTextFormat(char* fontFamilyName, IDWriteFontCollection* fontCollection, DWRITE_FONT_WEIGHT fontWeight, DWRITE_FONT_STYLE fontStyle, DWRITE_FONT_STRETCH fontStretch, float fontSize, char* localeName, IDWriteTextFormat** textFormat)
	{
		if (fontFamilyName == null || localeName == null || fontSize <= 0)
			return HResult.E_INVALIDARG;
		*textFormat = new DWriteTextFormatObject
		{
			FontFamilyName = new string(fontFamilyName),
			FontCollection = ComObject.From<ComObject>(fontCollection),
			FontWeight = fontWeight,
			FontStyle = fontStyle,
			FontStretch = fontStretch,
			FontSize = fontSize,
			LocaleName = new string(localeName),
		}.As<IDWriteTextFormat>();
		return HResult.S_OK;
	}

	public int CreateTextLayout(char* @string, uint stringLength, IDWriteTextFormat* textFormat, float maxWidth, float maxHeight, IDWriteTextLayout** textLayout)
	{
		DWriteTextFormatObject format = ComObject.From<DWriteTextFormatObject>(textFormat);
		if (format == null || (@string == null && stringLength > 0))
			return HResult.E_INVALIDARG;
		*textLayout = new DWriteTextLayoutObject { Text = new string(@string, 0, (int)stringLength), Format = format, MaxWidth = maxWidth, MaxHeight = maxHeight }.As<IDWriteTextLayout>();
		return HResult.S_OK;
	}
}
