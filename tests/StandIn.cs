using System;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Gives the digitizer stand-ins a capture: writes float32 I,Q pairs to a file and points
    /// PXI_STANDIN_IQ at it for the life of the object.
    /// </summary>
    sealed class StandInCapture : IDisposable
    {
        public readonly string File = Path.GetTempFileName();

        public StandInCapture(float[] i, float[] q)
        {
            using (var writer = new BinaryWriter(System.IO.File.Create(File)))
                for (int n = 0; n < i.Length; n++) { writer.Write(i[n]); writer.Write(q[n]); }
            Environment.SetEnvironmentVariable("PXI_STANDIN_IQ", File);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PXI_STANDIN_IQ", null);
            System.IO.File.Delete(File);
        }
    }
}
