// The example's effect: positions pass through, the pixel shader samples the material's texture.
Texture2D materialTexture : register(t0);
SamplerState materialSampler : register(s0);

struct VertexInput
{
	float3 position : POSITION;
	float3 normal : NORMAL;
	float2 texcoord : TEXCOORD0;
};

struct PixelInput
{
	float4 position : SV_POSITION;
	float2 texcoord : TEXCOORD0;
};

PixelInput VSMain(VertexInput input)
{
	PixelInput output;
	output.position = float4(input.position * 0.5, 1);
	output.texcoord = input.texcoord;
	return output;
}

float4 PSMain(PixelInput input) : SV_TARGET
{
	return materialTexture.Sample(materialSampler, input.texcoord);
}
