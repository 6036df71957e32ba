/*
 * Times a compute shader against a CPU loop. The shader from CSShader.hlsl is dispatched over a
 * structured buffer of N 16-byte results. While a stopwatch runs, that buffer is copied into a
 * staging buffer, mapped and read back. The CPU then sums a 10-term Maclaurin series of e^x for x
 * = i / 1000 over the same N values, and both times, their ratio and four sample pairs are
 * printed.
 */
using System;
using System.Runtime.InteropServices;
using ManagedDirectX.Direct3D11.Resource11;
using D3D11Helper;
using ManagedDirectX.Direct3D11.Shader11;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.DXGI;
using System.Diagnostics;
using System.Windows.Forms;
using Buffer = ManagedDirectX.Direct3D11.Resource11.Buffer;
namespace Tutorial
{
    /// <summary>
    /// Four 4-byte members in sequential layout give 16 bytes, the element stride Main passes to
    /// CreateUAV.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ResultData
    {
        public float FunctionResult { get; set; }
        public int X { get; set; }
        public float Unused { get; set; }
        public float Unused2 { get; set; }
        public override string ToString()
        {
            return string.Format("X: {0} Y: {1}", X, FunctionResult);

        }
    }    

    static class Program
    {
        #region Maclaurin polynomial
        static double Factorial(int n)
        {
            double res = 1;
            // Any n up to 1 returns 1, so the series' 0! term is 1.
            while (n > 1)
            {
                res *= n;
                n--;
            }
            return res;
        }
        static float MacLaurin(float x)
        {
            float res = 0;
            // Sums x^i / i! for i from 0 to 9, so at x = 1 the result is about 2.7182815.
            for (int i = 0; i < 10; i++)
                res += (float)(Math.Pow(x, i) / Factorial(i));
            return res;
        }
        #endregion
        [STAThread]
        static void Main()
        {
            // N is 2^22, and 64 × 64 × 1 = 4096 groups are dispatched, which is 1024 elements per
            // group.
            const int N = 4194304;           
            DeviceManager device = new DeviceManager();
            ComputeEffect effect = new ComputeEffect(Application.StartupPath + @"\CSShader.hlsl", "CSMain", device);
            
            Buffer uavbuffer;
            var uav = HelpFunction.CreateUAV(device, N, sizeof(float) * 4, out uavbuffer);
            // The staging buffer matches the UAV buffer's byte size, N × 16 = 67108864 bytes, as
            // copying a whole resource requires.
            var staging = HelpFunction.CreateStaging(device, N * 4 * sizeof(float));
            // Binds the view from slot 0 before the shader runs.
            device.DeviceContextPointer.CSSetUnorderedAccessViews(0, new int[] { 1 }, new UnorderedAccessView[] { uav });

            effect.Set(device);
            Console.WriteLine("STARTING CS Algorithm");
            var timer = new Stopwatch();
            timer.Start();
            // The stopwatch covers the dispatch, the copy and the readback, but not shader
            // compilation, which ran in the ComputeEffect constructor.
            device.DeviceContextPointer.Dispatch(64, 64, 1);
            device.DeviceContextPointer.CopyResource(uavbuffer, staging);
            device.DeviceContextPointer.Flush();

            // Mapping the staging buffer for reading waits until the copy has finished, so the
            // timer stops after the read.
            var mapped = device.DeviceContextPointer.Map(staging, 0, Map.Read, MapFlags.None);
            var data = mapped.ReadData1D<ResultData>(N);
            device.DeviceContextPointer.Unmap(staging, 0);
            timer.Stop();
            int cstime = (int)timer.ElapsedMilliseconds;
            Console.WriteLine(string.Format("Compute Shader {0} ms", cstime));
        
            Console.WriteLine("STARTING CPU Algorithm");
            float[] cpuresult = new float[N];
            timer.Restart();
            for (int i = 0; i < N; i++)
            {
                // Element i stands for x = i / 1000, so the samples at 1000 to 4000 below are x =
                // 1 to 4.
                cpuresult[i] = MacLaurin((float)i / 1000);
            }
            timer.Stop();
            int cputime = (int)timer.ElapsedMilliseconds;
            Console.WriteLine(string.Format("CPU Time {0} ms", cputime));
            // Integer division truncates the ratio; a GPU time under 1 ms counts as 1 ms.
            Console.WriteLine(string.Format("GPU is {0} times better",cputime/Math.Max(cstime, 1)));

            Console.WriteLine(string.Format("TEST 1 CS: {0} CPU: {1} ",data[1000].FunctionResult,cpuresult[1000]));
            Console.WriteLine(string.Format("TEST 2 CS: {0} CPU: {1} ", data[2000].FunctionResult, cpuresult[2000]));
            Console.WriteLine(string.Format("TEST 3 CS: {0} CPU: {1} ", data[3000].FunctionResult, cpuresult[3000]));
            Console.WriteLine(string.Format("TEST 4 CS: {0} CPU: {1} ", data[4000].FunctionResult, cpuresult[4000]));

            // Waits for console input so the output stays visible.
            Console.Read();
     
        }
    }       
}
