namespace ManagedDirectX.Direct2D
{
	public enum FeatureLevel
	{
		/// <summary>
		/// Values must be kept exactly as they are; they are passed to the native call unchanged.
		/// </summary>
		Level10 = 40960,
		/// <summary>
		/// Direct2D only supports feature level 9.1 +.
		/// </summary>
		Level9 = 37120,
		/// <summary>
		/// Direct2D will use whatever feature level Direct3D selects.
		/// </summary>
		Default = 0
	}
}
