/*
 * Wraps a native Direct2D geometry and exposes its stroke queries and outputs: widened bounds,
 * stroke hit-testing, simplification, tessellation and widening. Most short overloads fill in a
 * null stroke style and forward to a longer one; those taking a stroke style either convert the
 * world transform into a native local and pass its address, or pass null when no transform is
 * given. The GetWidenedBounds and StrokeContainsPoint forms without a tolerance pass
 * d2d1.D2D1_DEFAULT_FLATTENING_TOLERANCE, while the Widen forms without one call a native overload
 * that takes none. Native status codes go through ThrowOnFailure or an explicit nonzero check that
 * throws DirectXException.
 */
using System;

namespace ManagedDirectX.Direct2D
{
	public class Geometry2D : Resource2D
	{
		/// <summary>
		/// The null resolves to the StrokeStyle2D overload, so the bounds use a plain stroke with
		/// the default flattening tolerance.
		/// </summary>
		public RectFloat GetWidenedBounds(float strokeWidth, Matrix3x2Float worldTransform)
		{
			RectFloat returnValue;
			returnValue = GetWidenedBounds(strokeWidth, null, worldTransform);
			return returnValue;
		}
		public RectFloat GetWidenedBounds(float strokeWidth, Matrix3x2Float worldTransform, float flatteningTolerance)
		{
			RectFloat returnValue;
			returnValue = GetWidenedBounds(strokeWidth, null, worldTransform, flatteningTolerance);
			return returnValue;
		}
		/// <summary>
		/// Forwards with no stroke style; the given transform is still applied, with the default
		/// tolerance.
		/// </summary>
		public bool StrokeContainsPoint(Point2Float point, float strokeWidth, Matrix3x2Float worldTransform)
		{
			bool returnValue;
			returnValue = StrokeContainsPoint(point, strokeWidth, null, worldTransform);
			return returnValue;
		}
		public bool StrokeContainsPoint(Point2Float point, float strokeWidth, Matrix3x2Float worldTransform, float flatteningTolerance)
		{
			bool returnValue;
			returnValue = StrokeContainsPoint(point, strokeWidth, null, worldTransform, flatteningTolerance);
			return returnValue;
		}
		/// <summary>
		/// Neither a stroke style nor a world transform is passed, so the test runs with the
		/// default tolerance on the untransformed outline.
		/// </summary>
		public bool StrokeContainsPoint(Point2Float point, float strokeWidth)
		{
			bool returnValue;
			returnValue = StrokeContainsPoint(point, strokeWidth, null);
			return returnValue;
		}
		public bool StrokeContainsPoint(Point2Float point, float strokeWidth, float flatteningTolerance)
		{
			bool returnValue;
			returnValue = StrokeContainsPoint(point, strokeWidth, null, flatteningTolerance);
			return returnValue;
		}
		unsafe public void Simplify(GeometrySimplificationOption simplificationOption, SimplifiedGeometrySink2D geometrySink)
		{
			// The null argument passes no world transform, so output stays in geometry space.
			int hr = GetInternalGeometry()->Simplify((D2D1_GEOMETRY_SIMPLIFICATION_OPTION)simplificationOption, null, geometrySink.GetInternalSimplifiedGeometrySink());
			// Any nonzero status throws here, positive success codes such as 1 included, not only
			// negative failure codes.
			if(hr != 0)
				throw new DirectXException(hr);
		}
		/// <summary>
		/// A null sink fails when its native pointer is fetched, before the native Tessellate runs.
		/// </summary>
		unsafe public void Tessellate(TessellationSink2D tessellationSink)
		{
			// The null argument passes no transform.
			int hr = GetInternalGeometry()->Tessellate(null, tessellationSink.GetInternalTessellationSink());
			if(hr != 0)
				throw new DirectXException(hr);
		}
		/// <summary>
		/// Widens with no stroke style and no transform, through the overload below that splits out
		/// the null style.
		/// </summary>
		public void Widen(float strokeWidth, SimplifiedGeometrySink2D geometrySink)
		{
			Widen(strokeWidth, null, geometrySink);
		}
		public void Widen(float strokeWidth, float flatteningTolerance, SimplifiedGeometrySink2D geometrySink)
		{
			Widen(strokeWidth, null, flatteningTolerance, geometrySink);
		}
		public void Widen(float strokeWidth, Matrix3x2Float worldTransform, SimplifiedGeometrySink2D geometrySink)
		{
			Widen(strokeWidth, null, worldTransform, geometrySink);
		}
		public void Widen(float strokeWidth, Matrix3x2Float worldTransform, float flatteningTolerance, SimplifiedGeometrySink2D geometrySink)
		{
			Widen(strokeWidth, null, worldTransform, flatteningTolerance, geometrySink);
		}
		unsafe public void Widen(float strokeWidth, StrokeStyle2D strokeStyle, SimplifiedGeometrySink2D geometrySink)
		{
			Int32 hr = 0;
			// strokeStyle.GetInternalStrokeStyle() would throw on null, so that case is split out here.
			if(strokeStyle == null)
			{
				// This native form takes no flattening tolerance, unlike the Widen overloads
				// further down.
				hr = GetInternalGeometry()->Widen(strokeWidth, null, null, geometrySink.GetInternalSimplifiedGeometrySink());
			}
			else
			{
				hr = GetInternalGeometry()->Widen(strokeWidth, strokeStyle.GetInternalStrokeStyle(), null, geometrySink.GetInternalSimplifiedGeometrySink());
			}
			if(hr != 0)
				throw new DirectXException(hr);
		}
		/// <summary>
		/// Bounds of the area that a stroke of the given width and style covers, with the world
		/// transform applied.
		/// </summary>
		unsafe public RectFloat GetWidenedBounds(float strokeWidth, StrokeStyle2D strokeStyle, Matrix3x2Float worldTransform)
		{
			// The native matrix is a local, so its address passed below stays valid for the whole
			// call.
			D2D1_MATRIX_3X2_F transform = worldTransform.ToNative();
			return WidenedBounds(strokeWidth, strokeStyle, &transform, d2d1.D2D1_DEFAULT_FLATTENING_TOLERANCE);
		}
		unsafe public RectFloat GetWidenedBounds(float strokeWidth, StrokeStyle2D strokeStyle, Matrix3x2Float worldTransform, float flatteningTolerance)
		{
			D2D1_MATRIX_3X2_F transform = worldTransform.ToNative();
			return WidenedBounds(strokeWidth, strokeStyle, &transform, flatteningTolerance);
		}
		/// <summary>
		/// Shared worker for the bounds queries: worldTransform may be null for no transform, and
		/// the native call writes into a local that is then converted to RectFloat.
		/// </summary>
		unsafe RectFloat WidenedBounds(float strokeWidth, StrokeStyle2D strokeStyle, D2D1_MATRIX_3X2_F* worldTransform, float flatteningTolerance)
		{
			RectFloat returnValue;
			D2D1_RECT_F bounds;
			// Shorter overloads reach here with a null style, which goes through PointerOf rather
			// than GetInternalStrokeStyle.
			ThrowOnFailure(GetInternalGeometry()->GetWidenedBounds(strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle), worldTransform, flatteningTolerance, &bounds));
			returnValue = RectFloat.FromNative(bounds);
			return returnValue;
		}
		/// <summary>
		/// True when a stroke of the given width and style along the outline covers the point.
		/// </summary>
		unsafe public bool StrokeContainsPoint(Point2Float point, float strokeWidth, StrokeStyle2D strokeStyle)
		{
			// Passes null as the transform, so the point is tested against the untransformed
			// outline.
			return ContainsPoint(point, strokeWidth, strokeStyle, null, d2d1.D2D1_DEFAULT_FLATTENING_TOLERANCE);
		}
		unsafe public bool StrokeContainsPoint(Point2Float point, float strokeWidth, StrokeStyle2D strokeStyle, float flatteningTolerance)
		{
			return ContainsPoint(point, strokeWidth, strokeStyle, null, flatteningTolerance);
		}
		unsafe public bool StrokeContainsPoint(Point2Float point, float strokeWidth, StrokeStyle2D strokeStyle, Matrix3x2Float worldTransform)
		{
			D2D1_MATRIX_3X2_F transform = worldTransform.ToNative();
			return ContainsPoint(point, strokeWidth, strokeStyle, &transform, d2d1.D2D1_DEFAULT_FLATTENING_TOLERANCE);
		}
		unsafe public bool StrokeContainsPoint(Point2Float point, float strokeWidth, StrokeStyle2D strokeStyle, Matrix3x2Float worldTransform, float flatteningTolerance)
		{
			D2D1_MATRIX_3X2_F transform = worldTransform.ToNative();
			return ContainsPoint(point, strokeWidth, strokeStyle, &transform, flatteningTolerance);
		}
		/// <summary>
		/// Shared worker for the stroke hit-tests; the native call reports containment as an int,
		/// so 0 maps to false and 1 or any other nonzero value to true.
		/// </summary>
		unsafe bool ContainsPoint(Point2Float point, float strokeWidth, StrokeStyle2D strokeStyle, D2D1_MATRIX_3X2_F* worldTransform, float flatteningTolerance)
		{
			int contains;
			ThrowOnFailure(GetInternalGeometry()->StrokeContainsPoint(point.ToNative(), strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle), worldTransform, flatteningTolerance, &contains));
			return contains != 0;
		}
		/// <summary>
		/// Writes the area that a stroke of the given width and style covers into the sink.
		/// </summary>
		unsafe public void Widen(float strokeWidth, StrokeStyle2D strokeStyle, float flatteningTolerance, SimplifiedGeometrySink2D geometrySink)
		{
			// Unlike the three-argument Widen, a null style is handed to PointerOf instead of
			// being split out, and no transform is passed.
			ThrowOnFailure(GetInternalGeometry()->Widen(strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle), null, flatteningTolerance, geometrySink.GetInternalSimplifiedGeometrySink()));
		}
		/// <summary>
		/// Like the null-style split above, this form calls the native Widen that takes no
		/// tolerance.
		/// </summary>
		unsafe public void Widen(float strokeWidth, StrokeStyle2D strokeStyle, Matrix3x2Float worldTransform, SimplifiedGeometrySink2D geometrySink)
		{
			D2D1_MATRIX_3X2_F transform = worldTransform.ToNative();
			ThrowOnFailure(GetInternalGeometry()->Widen(strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle), &transform, geometrySink.GetInternalSimplifiedGeometrySink()));
		}
		unsafe public void Widen(float strokeWidth, StrokeStyle2D strokeStyle, Matrix3x2Float worldTransform, float flatteningTolerance, SimplifiedGeometrySink2D geometrySink)
		{
			D2D1_MATRIX_3X2_F transform = worldTransform.ToNative();
			ThrowOnFailure(GetInternalGeometry()->Widen(strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle), &transform, flatteningTolerance, geometrySink.GetInternalSimplifiedGeometrySink()));
		}
		/// <summary>
		/// Internal, so geometries are built only inside this library from native pointers, such as
		/// the subclasses Factory2D creates.
		/// </summary>
		unsafe internal Geometry2D(ID2D1Geometry* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
