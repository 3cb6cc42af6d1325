/*
 * Tests the wrapper class and the pipe client where they meet the outside. ServerTest.Raise fires
 * an engine event by invoking the engine's private delegate field named after that event, and the
 * event must arrive in the overriding hook with the same arguments. Calls into the wrapper are
 * checked through the console text that ServerTest.Calls captures. The pipe client is fed by a
 * real named pipe server, so its receive and disconnect callbacks actually run.
 */
using System;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace ServerSIP.Tests
{
    public class EngineWrapperTests
    {
        /// <summary>
        /// Subclass that records what two overridable hooks receive, so a test can read back what
        /// an engine event delivered.
        /// </summary>
        class Hooks : cZalvinorServerCOM
        {
            public string Seen = "";
            /// <summary>
            /// Holds the array passed to the audio hook; the buffer test compares it after the
            /// unmanaged source has been overwritten and freed.
            /// </summary>
            public byte[] Data;

            protected override void OnLineRegisterFailed(string sLineName, int nStatusCode, string sReasonPhrase)
            {
                Seen = sLineName + " " + nStatusCode + " " + sReasonPhrase;
            }

            protected override void OnCallSessionAccessAudioPCM(int nSessionId, int nChannelId, int nAccessType, byte[] aDataPCM, int nSizePCM, int nTypePCM)
            {
                Data = aDataPCM;
            }
        }

        [Fact]
        public void EngineEventReachesTheOverridingHookWithItsArguments()
        {
            Hooks objHooks = new Hooks();
            ServerTest.Raise(objHooks, "OnLineRegisterFailed", "line1", 403, "Forbidden");
            Assert.Equal("line1 403 Forbidden", objHooks.Seen);
        }

        [Fact]
        public void BufferEventArrivesAsAManagedCopy()
        {
            Hooks objHooks = new Hooks();
            IntPtr pData = Marshal.AllocHGlobal(4);
            Marshal.Copy(new byte[] { 1, 2, 3, 4 }, 0, pData, 4);
            // The pointer is passed as a long, as the engine delegate receives it. The wrapper
            // must copy the 4 bytes out during this call, because the next two lines overwrite
            // that memory and then free it.
            ServerTest.Raise(objHooks, "OnCallSessionAccessAudioPCM", 1, 0, 1, pData.ToInt64(), 4, 0);
            Marshal.Copy(new byte[] { 9, 9, 9, 9 }, 0, pData, 4);
            Marshal.FreeHGlobal(pData);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, objHooks.Data);
        }

        [Fact]
        public void CallsReachTheEngineWithTheirArgumentsAndPinnedBuffers()
        {
            Hooks objHooks = new Hooks();
            string sCalls = ServerTest.Calls(() =>
            {
                objHooks.Initialize("realm");
                objHooks.AddLine("line1", 0, "trunk", "trunk", "trunk", "pw", "realm", "sip.example", 5060, "3");
                // For a 320-byte buffer the load is expected to give a result other than -1.
                Assert.NotEqual(-1, objHooks.LoadWavePCM(new byte[320], 320));
                objHooks.UnInitialize();
            }).Replace("\r", "");
            // Carriage returns are stripped, so the expected text holds with either line ending.
            // The buffer argument prints as an address, so only the text around it is matched, and
            // the next check requires that address not to be zero.
            Assert.StartsWith("Initialize(realm)\nAddLine(line1, 0, trunk, trunk, trunk, pw, realm, sip.example, 5060, 3)\nLoadWavePCM(", sCalls);
            Assert.DoesNotContain("LoadWavePCM(0,", sCalls);
            // 320 is the size and 0 the last argument, and UnInitialize must come directly after
            // the load.
            Assert.Contains(", 320, 0)\nUnInitialize()", sCalls);
        }
    }

    public class PipeClientTests : iZalvinorPipeClient
    {
        /// <summary>
        /// Grows with each received chunk, so data split over several callbacks still compares as
        /// one array.
        /// </summary>
        byte[] m_aReceived = new byte[0];
        ManualResetEvent m_objDisconnected = new ManualResetEvent(false);

        public void OnZalvinorPipeClientRecvPCM(cZalvinorPipeClient objPipeClient, byte[] aDataPCM, int nSizePCM)
        {
            // Makes a new array of the old length plus nSizePCM and copies only the first nSizePCM
            // bytes of aDataPCM, in case that array is longer than the chunk.
            byte[] aReceived = new byte[m_aReceived.Length + nSizePCM];
            m_aReceived.CopyTo(aReceived, 0);
            Array.Copy(aDataPCM, 0, aReceived, m_aReceived.Length, nSizePCM);
            m_aReceived = aReceived;
        }

        public void OnZalvinorPipeClientDisconnected(cZalvinorPipeClient objPipeClient)
        {
            m_objDisconnected.Set();
        }

        [Fact]
        public void PcmFromThePipeReachesTheHandlerAndItsEndIsReported()
        {
            cZalvinorPipeClient objClient = new cZalvinorPipeClient(this);
            // Disposing the server at the end of this block closes the pipe, and the client must
            // report that as a disconnect.
            using (NamedPipeServerStream objServer = new NamedPipeServerStream("ServerSIP.Tests.PCM", PipeDirection.Out))
            {
                // The wait starts before Open, so the client's connect, limited to 5000 ms, finds
                // a listening server.
                IAsyncResult objWait = objServer.BeginWaitForConnection(null, null);
                Assert.True(objClient.Open("ServerSIP.Tests.PCM", 5000));
                objServer.EndWaitForConnection(objWait);
                objServer.Write(new byte[] { 1, 2, 3, 4, 5 }, 0, 5);
                objServer.Flush();
            }
            // Waits for the disconnect callback before reading m_aReceived, so the bytes written
            // before the close are expected to have arrived; the wait fails after 5000 ms instead
            // of hanging.
            Assert.True(m_objDisconnected.WaitOne(5000));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, m_aReceived);
            objClient.Close();
        }
    }
}
