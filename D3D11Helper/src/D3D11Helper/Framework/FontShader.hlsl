// Screen text: each vertex is one float, the number of a corner in the constant buffer. A corner
// holds its position in clip space (x, y) and its place on the font sheet (z, w = u, v).
cbuffer Corners : register(b0)
{
	float4 corners[800];
};

Texture2D fontTexture : register(t0);
SamplerState fontSampler : register(s0);

struct PixelInput
{
	float4 position : SV_POSITION;
	float2 texcoord : TEXCOORD0;
};

PixelInput VSMain(float corner : POSITION)
{
	float4 data = corners[(uint)corner];
	PixelInput output;
	output.position = float4(data.x, data.y, 0, 1);
	output.texcoord = data.zw;
	return output;
}

float4 PSMain(PixelInput input) : SV_TARGET
{
	return fontTexture.Sample(fontSampler, input.texcoord);
}
