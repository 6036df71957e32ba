/// <summary>
/// The native Widen, Tessellate and Simplify calls under the names Geometry2D uses; a transform
/// given as 0 is none, and the flattening tolerance is the default one.
/// </summary>
internal static unsafe class Module1
{
	internal static int jw(ID2D1Geometry* geometry, float strokeWidth, ID2D1StrokeStyle* strokeStyle, D2D1_MATRIX_3X2_F* worldTransform, ID2D1SimplifiedGeometrySink* geometrySink)
	{
		return geometry->Widen(strokeWidth, strokeStyle, worldTransform, geometrySink);
	}

	internal static int jx(ID2D1Geometry* geometry, int worldTransform, ID2D1TessellationSink* tessellationSink)
	{
		return geometry->Tessellate((D2D1_MATRIX_3X2_F*)worldTransform, tessellationSink);
	}

	internal static int jy(ID2D1Geometry* geometry, D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, int worldTransform, ID2D1SimplifiedGeometrySink* geometrySink)
	{
		return geometry->Simplify(simplificationOption, (D2D1_MATRIX_3X2_F*)worldTransform, geometrySink);
	}
}
