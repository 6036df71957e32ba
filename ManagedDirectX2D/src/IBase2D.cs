/*
 * Base class that holds one native interface pointer for each Direct2D or DirectWrite wrapper. The
 * internal constructor sets the pointer, and Resource2D reaches that constructor by casting its
 * resource pointer to IUnknown*. Dispose and the finalizer both go through Dispose(bool) into
 * DisposeImplementation, which calls Release, and Dispose also suppresses finalization. The
 * GetInternal methods return the same stored pointer reinterpreted as one interface type each, and
 * IsValid reports whether it is non-null.
 */
using System;

namespace ManagedDirectX
{
    public abstract partial class IBase2D : IDisposable
    {
        /// <summary>
        /// The one native pointer that every getter below reads. Within this class, the constructor
        /// is the only place that assigns it.
        /// </summary>
        internal unsafe IUnknown* IBaseDXPointer;

        /// <summary>
        /// Both branches end in DisposeImplementation, so Release runs whether the call came from
        /// Dispose (true) or from the finalizer (false).
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                DisposeImplementation();
            }
            else
            {
                DisposeImplementation();
            }
        }

        void DisposeImplementation()
        {
            Release();
        }

        /// <summary>
        /// True whenever the stored pointer is non-null. A wrapper built from a null pointer
        /// reports false.
        /// </summary>
        public unsafe bool IsValid
        {
            get { return this.IBaseDXPointer != null; }
        }

        /// <summary>
        /// Returns the raw address as an IntPtr for callers outside unsafe code. A null pointer
        /// gives IntPtr.Zero.
        /// </summary>
        public unsafe IntPtr GetInternalPointer()
        {
            IntPtr baseResult;
            baseResult = new IntPtr(this.IBaseDXPointer);
            return baseResult;
        }

        /// <summary>
        /// Reinterprets the stored pointer with a plain cast, with no QueryInterface and no AddRef.
        /// The result is only meaningful when the wrapped object really implements ID2D1Bitmap, and
        /// it carries no reference of its own.
        /// </summary>
        public unsafe ID2D1Bitmap* GetInternalBitmap()
        {
            ID2D1Bitmap* baseResult;

            baseResult = (ID2D1Bitmap*)this.IBaseDXPointer;

            return baseResult;
        }

        /// <summary>
        /// The same address as GetInternalPointer, typed as ID2D1RenderTarget*. Call it only on a
        /// wrapper around a render target.
        /// </summary>
        public unsafe ID2D1RenderTarget* GetInternalRenderTarget()
        {
            ID2D1RenderTarget* baseResult;

            baseResult = (ID2D1RenderTarget*)this.IBaseDXPointer;

            return baseResult;
        }

        /// <summary>
        /// Stores the pointer as given, with no null check and no AddRef. Because it is internal,
        /// wrappers can only be built inside this assembly.
        /// </summary>
        internal unsafe IBase2D(IUnknown* unknown)
        {
            this.IBaseDXPointer = unknown;
        }

        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It
        /// passes false into the shared dispose path.
        /// </summary>
        ~IBase2D()
        {
            Dispose(false);
        }

        /// <summary>
        /// Dispose(true) runs first and SuppressFinalize second, so the finalizer does not call
        /// Release again for an object already disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region DIRECTWRITE

        /// <summary>
        /// Every getter from here on is the same one-line cast of IBaseDXPointer to a DirectWrite
        /// or Direct2D interface type. Choose the one that matches the wrapped object.
        /// </summary>
        public unsafe IDWriteRenderingParams* GetInternalRenderingParams()
        {
            IDWriteRenderingParams* baseResult;

            baseResult = (IDWriteRenderingParams *) this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteFontFace* GetInternalFontFace()
        {
            IDWriteFontFace* baseResult;

            baseResult = (IDWriteFontFace*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteFactory* GetInternalFactory()
        {
            IDWriteFactory* baseResult;

            baseResult = (IDWriteFactory*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteFontCollectionLoader* GetInternalFontCollectionLoader()
        {
            IDWriteFontCollectionLoader* baseResult;

            baseResult = (IDWriteFontCollectionLoader*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteFontFileLoader* GetInternalFontFileLoader()
        {
            IDWriteFontFileLoader* baseResult;

            baseResult = (IDWriteFontFileLoader*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteTextFormat* GetInternalTextFormat()
        {
            IDWriteTextFormat* baseResult;

            baseResult = (IDWriteTextFormat*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteFontFile* GetInternalFontFile()
        {
            IDWriteFontFile* baseResult;

            baseResult = (IDWriteFontFile*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteFontCollection* GetInternalFontCollection()
        {
            IDWriteFontCollection* baseResult;

            baseResult = (IDWriteFontCollection*)this.IBaseDXPointer;

            return baseResult;
        }

        /// <summary>
        /// Returns the ID2D1Geometry* type that LayerParameters.GeometricMask takes, so a geometry
        /// wrapper can supply a layer's mask through this getter.
        /// </summary>
        public unsafe ID2D1Geometry* GetInternalGeometry()
        {
            ID2D1Geometry* baseResult;

            baseResult = (ID2D1Geometry*)this.IBaseDXPointer;

            return baseResult;
        }

        /// <summary>
        /// This getter and GetInternalGeometrySink return the same address. Which one is right
        /// depends on the interface the wrapped sink implements.
        /// </summary>
        public unsafe ID2D1SimplifiedGeometrySink* GetInternalSimplifiedGeometrySink()
        {
            ID2D1SimplifiedGeometrySink* baseResult;

            baseResult = (ID2D1SimplifiedGeometrySink*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe ID2D1StrokeStyle* GetInternalStrokeStyle()
        {
            ID2D1StrokeStyle* baseResult;

            baseResult = (ID2D1StrokeStyle*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe ID2D1TessellationSink* GetInternalTessellationSink()
        {
            ID2D1TessellationSink* baseResult;

            baseResult = (ID2D1TessellationSink*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteTextRenderer* GetInternalTextRenderer()
        {
            IDWriteTextRenderer* baseResult;

            baseResult = (IDWriteTextRenderer*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe ID2D1GeometrySink* GetInternalGeometrySink()
        {
            ID2D1GeometrySink* baseResult;

            baseResult = (ID2D1GeometrySink*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe ID2D1GradientStopCollection* GetInternalGradientStopCollection()
        {
            ID2D1GradientStopCollection* baseResult;

            baseResult = (ID2D1GradientStopCollection*)this.IBaseDXPointer;

            return baseResult;
        }

        /// <summary>
        /// Returns the ID2D1Brush* type that LayerParameters.OpacityBrush takes.
        /// </summary>
        public unsafe ID2D1Brush* GetInternalBrush()
        {
            ID2D1Brush* baseResult;

            baseResult = (ID2D1Brush*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteTextLayout* GetInternalTextLayout()
        {
            IDWriteTextLayout* baseResult;

            baseResult = (IDWriteTextLayout*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe ID2D1Mesh* GetInternalMesh()
        {
            ID2D1Mesh* baseResult;

            baseResult = (ID2D1Mesh*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe ID2D1Layer* GetInternalLayer()
        {
            ID2D1Layer* baseResult;

            baseResult = (ID2D1Layer*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe ID2D1DrawingStateBlock* GetInternalDrawingStateBlock()
        {
            ID2D1DrawingStateBlock* baseResult;

            baseResult = (ID2D1DrawingStateBlock*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteNumberSubstitution* GetInternalNumberSubstitution()
        {
            IDWriteNumberSubstitution* baseResult;

            baseResult = (IDWriteNumberSubstitution*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteTextAnalysisSource* GetInternalTextAnalysisSource()
        {
            IDWriteTextAnalysisSource* baseResult;

            baseResult = (IDWriteTextAnalysisSource*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteTextAnalysisSink* GetInternalTextAnalysisSink()
        {
            IDWriteTextAnalysisSink* baseResult;

            baseResult = (IDWriteTextAnalysisSink*)this.IBaseDXPointer;

            return baseResult;
        }

        public unsafe IDWriteInlineObject* GetInternalInlineObject()
        {
            IDWriteInlineObject* baseResult;

            baseResult = (IDWriteInlineObject*)this.IBaseDXPointer;

            return baseResult;
        }

        /// <summary>
        /// Like every cast above, it neither checks for null nor changes any reference count.
        /// </summary>
        public unsafe IDWriteTypography* GetInternalTypography()
        {
            IDWriteTypography* baseResult;

            baseResult = (IDWriteTypography*)this.IBaseDXPointer;

            return baseResult;
        }

        #endregion
    }
}
