/*
 * Adds short device-context overloads. Each one forwards to the fuller overload of the same name
 * and fills in the arguments the caller left out. Those arguments get 0 or null, except the blend
 * state's last argument, which gets -1. So the shader setters pass null as their second argument,
 * the vertex-buffer forms start at slot 0, and missing offsets become zeros.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11
{
	// ----------------------
	// Title: DeviceContext
	// ----------------------
	public partial class DeviceContext : DeviceChild
	{
		internal unsafe DeviceContext(ID3D11DeviceContext* pointer) : base((ID3D11DeviceChild*)pointer) {
		}

		public void CopyStructureCount(Resource11.Buffer destinationBuffer, Resource11.UnorderedAccessView sourceView)
		{
			CopyStructureCount(destinationBuffer, 0, sourceView);
		}

		public void CSSetShader(Shader11.ComputeShader shader)
		{
			CSSetShader(shader, null);
		}

		public void DSSetShader(Shader11.DomainShader shader)
		{
			DSSetShader(shader, null);
		}

		public void GSSetShader(Shader11.GeometryShader shader)
		{
			GSSetShader(shader, null);
		}

		public void HSSetShader(Shader11.HullShader shader)
		{
			HSSetShader(shader, null);
		}

		public void IASetVertexBuffers(Resource11.Buffer[] buffer, int[] stride, int[] offset)
		{
			IASetVertexBuffers(buffer, 0, stride, offset);
		}

		public void IASetVertexBuffers(Resource11.Buffer[] buffer, int[] stride)
		{
			// The new array is zero-filled and sized to match stride, so stride {32, 16} gives
			// offsets {0, 0}. A null stride throws NullReferenceException here, before anything is
			// forwarded.
			int[] offset = new int[stride.Length];
			IASetVertexBuffers(buffer, 0, stride, offset);
		}

		public void IASetVertexBuffers(Resource11.Buffer buffer, int stride, int offset)
		{
			IASetVertexBuffers(buffer, 0, stride, offset);
		}

		public void IASetVertexBuffers(Resource11.Buffer buffer, int stride)
		{
			IASetVertexBuffers(buffer, 0, stride, 0);
		}

		public void OMSetBlendState(BlendState blendState, float[] blendFactor)
		{
			// -1 has all 32 bits set in two's complement, so every bit of the mask argument is on.
			OMSetBlendState(blendState, blendFactor, -1);
		}

		public void OMSetDepthStencilState(DepthStencilState state)
		{
			OMSetDepthStencilState(state, 0);
		}

		public void OMSetRenderTargets(Resource11.RenderTargetView[] renderTargetView)
		{
			OMSetRenderTargets(renderTargetView, null);
		}

		public void OMSetRenderTargets(Resource11.RenderTargetView renderTargetView)
		{
			// Same as the array form above but for a single view; the second argument again goes
			// as null.
			OMSetRenderTargets(renderTargetView, null);
		}

		public void PSSetShader(Shader11.PixelShader shader)
		{
			PSSetShader(shader, null);
		}

		public void VSSetShader(Shader11.VertexShader shader)
		{
			VSSetShader(shader, null);
		}
	}
}
