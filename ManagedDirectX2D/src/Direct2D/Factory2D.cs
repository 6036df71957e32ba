/*
 * Creates Direct2D factories and, from a factory, window render targets, rectangle and path
 * geometries and drawing state blocks. Each creator starts with a null native out-pointer, lets
 * the native call fill it, passes the returned status to ThrowOnFailure and only then wraps the
 * pointer in the matching managed class. The factory pointer lives in the IBase2D base and is read
 * back as an ID2D1Factory through GetFactoryPointer, so each instance method relies on the
 * constructor having been given a factory pointer.
 */
namespace ManagedDirectX.Direct2D
{
	public class Factory2D : IBase2D
	{
		/// <summary>
		/// Makes a Direct2D factory of the given threading type.
		/// </summary>
		unsafe public static Factory2D CreateFactory(FactoryType factoryType)
		{
			Factory2D returnValue;
			void* factory = null;
			ThrowOnFailure(d2d1.D2D1CreateFactory((D2D1_FACTORY_TYPE)factoryType, null, null, &factory));
			returnValue = new Factory2D((ID2D1Factory*)factory);
			return returnValue;
		}
		/// <summary>
		/// Makes a render target that draws into the window of the given handle.
		/// </summary>
		unsafe public HwndRenderTarget2D CreateHwndRenderTarget(RenderTargetProperties renderTargetProperties, HWNDRenderTargetProperties hwndRenderTargetProperties)
		{
			HwndRenderTarget2D returnValue;
			// Managed enums are cast by number, so their values must equal the native ones; for
			// example AlphaMode.PreMultiplied (1) becomes native alpha mode 1.
			D2D1_RENDER_TARGET_PROPERTIES properties;
			properties.type = (D2D1_RENDER_TARGET_TYPE)renderTargetProperties.Type;
			properties.pixelFormat.format = (DXGI_FORMAT)renderTargetProperties.PixelFormat.Format;
			properties.pixelFormat.alphaMode = (D2D1_ALPHA_MODE)renderTargetProperties.PixelFormat.AlphaMode;
			properties.dpiX = renderTargetProperties.DpiX;
			properties.dpiY = renderTargetProperties.DpiY;
			properties.usage = (D2D1_RENDER_TARGET_USAGE)renderTargetProperties.Usage;
			properties.minLevel = (D2D1_FEATURE_LEVEL)renderTargetProperties.MinLevel;
			D2D1_HWND_RENDER_TARGET_PROPERTIES hwndProperties;
			hwndProperties.hwnd = hwndRenderTargetProperties.Hwnd;
			// The native pixel size is unsigned, so the managed width and height must not be
			// negative before this cast.
			hwndProperties.pixelSize.width = (uint)hwndRenderTargetProperties.PixelSize.Width;
			hwndProperties.pixelSize.height = (uint)hwndRenderTargetProperties.PixelSize.Height;
			hwndProperties.presentOptions = (D2D1_PRESENT_OPTIONS)hwndRenderTargetProperties.PresentOptions;
			ID2D1HwndRenderTarget* target = null;
			// Both property structs are locals, so the addresses handed to the native call stay
			// valid for the whole call.
			ThrowOnFailure(GetFactoryPointer()->CreateHwndRenderTarget(&properties, &hwndProperties, &target));
			returnValue = new HwndRenderTarget2D(target);
			return returnValue;
		}
		unsafe public RectangleGeometry2D CreateRectangleGeometry(RectFloat rectangle)
		{
			RectangleGeometry2D returnValue;
			D2D1_RECT_F nativeRectangle = rectangle.ToNative();
			ID2D1RectangleGeometry* geometry = null;
			ThrowOnFailure(GetFactoryPointer()->CreateRectangleGeometry(&nativeRectangle, &geometry));
			returnValue = new RectangleGeometry2D(geometry);
			return returnValue;
		}
		/// <summary>
		/// Makes an empty path geometry; PathGeometry2D.Open gives the sink that fills it.
		/// </summary>
		unsafe public PathGeometry2D CreatePathGeometry()
		{
			PathGeometry2D returnValue;
			ID2D1PathGeometry* geometry = null;
			ThrowOnFailure(GetFactoryPointer()->CreatePathGeometry(&geometry));
			returnValue = new PathGeometry2D(geometry);
			return returnValue;
		}
		/// <summary>
		/// Makes a state block of the default drawing state, with no text rendering parameters.
		/// </summary>
		unsafe public DrawingStateBlock2D CreateDrawingStateBlock()
		{
			DrawingStateBlock2D returnValue;
			ID2D1DrawingStateBlock* block = null;
			ThrowOnFailure(GetFactoryPointer()->CreateDrawingStateBlock(null, null, &block));
			returnValue = new DrawingStateBlock2D(block);
			return returnValue;
		}
		/// <summary>
		/// Reinterprets the stored base pointer; this is correct only because the constructor
		/// received an ID2D1Factory pointer.
		/// </summary>
		unsafe ID2D1Factory* GetFactoryPointer()
		{
			return (ID2D1Factory*)IBaseDXPointer;
		}
		unsafe internal Factory2D(ID2D1Factory* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
