// Computes the Maclaurin polynomial of Program.MacLaurin for x = i / 1000, one thread per element.
// 64 x 64 groups of 1024 threads cover the N = 4194304 elements.
struct ResultData
{
	float FunctionResult;
	int X;
	float Unused;
	float Unused2;
};

RWStructuredBuffer<ResultData> Result : register(u0);

[numthreads(1024, 1, 1)]
void CSMain(uint3 groupId : SV_GroupID, uint3 threadId : SV_GroupThreadID)
{
	uint i = (groupId.y * 64 + groupId.x) * 1024 + threadId.x;
	float x = (float)i / 1000;

	// The sum of x^k / k! for k = 0 to 9, the terms built one from the other.
	float result = 0;
	float term = 1;
	for (int k = 0; k < 10; k++)
	{
		result += term;
		term *= x / (k + 1);
	}

	ResultData data;
	data.FunctionResult = result;
	data.X = (int)i;
	data.Unused = 0;
	data.Unused2 = 0;
	Result[i] = data;
}
