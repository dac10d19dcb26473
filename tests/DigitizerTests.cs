using System;
using afDigitizerDll_32Wrapper;
using Xunit;

namespace Tests
{
    public class DigitizerTests
    {
        [Fact]
        public void BootsSetsUpAndCapturesTheStandInSamples()
        {
            // The using block disposes the capture after the instrument is closed and disposed.
            using (var capture = new StandInCapture(new float[] { 0.5f, -0.25f, 1f, 0f }, new float[] { 0f, 0.125f, -1f, 2f }))
            {
                var dig = new afDigitizer();
                Assert.Equal(0, dig.BootInstrument("PXI1::10::INSTR", "PXI1::12::INSTR", 0));
                dig.RF.CentreFrequency_Set(5.5e9);
                dig.RF.RFInputLevel_Set(-10);
                double frequency = 0, level = 0;
                dig.RF.CentreFrequency_Get(ref frequency);
                dig.RF.RFInputLevel_Get(ref level);
                Assert.Equal(5.5e9, frequency);
                Assert.Equal(-10, level);

                // Four samples are armed, matching the four-element arrays, so the count read next
                // should be 4.
                dig.Capture.IQ.TriggerArm(4);
                int complete = 0;
                uint count = 0;
                dig.Capture.IQ.CaptComplete_Get(ref complete);
                dig.Capture.IQ.CapturedSampleCount_Get(ref count);
                float[] i = new float[4], q = new float[4];
                // The count comes from the driver rather than a literal, so a short capture would
                // show up as a mismatch in the arrays.
                dig.Capture.IQ.CaptMem(count, i, q);
                Assert.Equal(1, complete);
                Assert.Equal(new float[] { 0.5f, -0.25f, 1f, 0f }, i);
                Assert.Equal(new float[] { 0f, 0.125f, -1f, 2f }, q);
                Assert.Equal(0, dig.CloseInstrument());
                dig.Dispose();
            }
        }

        [Fact]
        public void BootOnAResourceOutsideTheRackHandsBackTheFailure()
        {
            var dig = new afDigitizer();
            string message = "";
            // Failure statuses are negative, so the test checks the sign rather than one exact
            // code.
            Assert.True(dig.BootInstrument("", "PXI9::99::INSTR", 0) < 0);
            // The message is copied only on a zero result, so the next assertion also proves this
            // call itself succeeded.
            dig.ErrorMessage_Get(ref message, 256);
            Assert.Equal("Resource not found", message);
            dig.Dispose();
        }
    }
}

namespace Tests
{
    using AfRfDigitizerNET;

    public class RfDigitizerTests
    {
        [Fact]
        public void InitialisesSetsUpAndCapturesTheStandInSamples()
        {
            using (var capture = new StandInCapture(new float[] { 0.1f, 0.2f, 0.3f }, new float[] { -0.1f, -0.2f, -0.3f }))
            {
                var dig = new afRfDigitizerNET();
                Assert.Equal(0, dig.InitializeAssembly("PXI1::14::INSTR"));
                // This wrapper uses properties instead of status-returning calls, so settings are
                // checked by reading them back.
                dig.FreqStd.Source = afRfDigitizerNETEnum.fsSource_t.fssExternal;
                dig.Channels[0].CentreFrequency = 5.6e9;
                dig.Channels[0].InputLevel = -5;
                Assert.Equal(afRfDigitizerNETEnum.fsSource_t.fssExternal, dig.FreqStd.Source);
                Assert.Equal(5.6e9, dig.Channels[0].CentreFrequency);
                Assert.Equal(-5, dig.Channels[0].InputLevel);

                dig.Trigger.Arm(3);
                Assert.True(dig.Capture.CaptComplete);
                Assert.Equal(3u, dig.Capture.CapturedSampleCount);
                float[] i = new float[3], q = new float[3];
                double tag = 0, key = 0;
                // tag and key are required ref arguments but are not asserted.
                dig.Capture.GetCaptMem(0, 3, i, q, ref tag, ref key);
                Assert.Equal(new float[] { 0.1f, 0.2f, 0.3f }, i);
                Assert.Equal(new float[] { -0.1f, -0.2f, -0.3f }, q);
                dig.CloseAssembly();
            }
        }

        [Fact]
        public void ANegativeDriverStatusSurfacesAsLibExceptionWithTheDriversMessage()
        {
            var dig = new afRfDigitizerNET();
            var e = Assert.Throws<afRfDigitizerNET.LibException>(() => dig.InitializeAssembly("PXI9::99::INSTR"));
            // The driver's negative status is carried on the exception as errCode.
            Assert.True(e.errCode < 0);
            Assert.Contains("Resource not found", e.Message);
        }
    }
}
