/*
 * Connects as a client to a local named pipe opened for reading, then reads it on a background
 * thread, passing each chunk of up to 4096 bytes to the handler and calling its disconnect method
 * once reading stops. Open closes any earlier pipe first, and Close ends the reader by closing its
 * stream.
 */
using System.IO.Pipes;
using System.Threading;

namespace ServerSIP
{
    /// <summary>
    /// Reads PCM audio from a named pipe on a thread of its own and hands each read to its handler.
    /// </summary>
    public class cZalvinorPipeClient
    {
        private const int PIPE_BUFFER_SIZE = 4096;

        iZalvinorPipeClient m_objHandler;
        NamedPipeClientStream m_objPipe;

        public cZalvinorPipeClient(iZalvinorPipeClient objHandler)
        {
            m_objHandler = objHandler;
        }

        public bool Open(string sPipeName, int nTimeout)
        {
            Close();
            m_objPipe = new NamedPipeClientStream(".", sPipeName, PipeDirection.In);
            try
            {
                m_objPipe.Connect(nTimeout);
            }
            catch (System.Exception)
            {
                Close();
                return false;
            }
            Thread objThread = new Thread(Receive);
            objThread.IsBackground = true;
            // The thread receives this stream as its state, so a later Open that replaces
            // m_objPipe leaves the old thread on its own stream.
            objThread.Start(m_objPipe);
            return true;
        }

        public void Close()
        {
            if (m_objPipe != null)
            {
                m_objPipe.Close();
                m_objPipe = null;
            }
        }

        private void Receive(object objState)
        {
            NamedPipeClientStream objPipe = (NamedPipeClientStream)objState;
            byte[] aDataPCM = new byte[PIPE_BUFFER_SIZE];
            int nSizePCM;
            try
            {
                while ((nSizePCM = objPipe.Read(aDataPCM, 0, aDataPCM.Length)) > 0)
                {
                    // The next read refills this same buffer and only the first nSizePCM bytes are
                    // valid, so the handler must copy what it keeps.
                    m_objHandler.OnZalvinorPipeClientRecvPCM(this, aDataPCM, nSizePCM);
                }
            }
            catch (System.Exception)
            {
                // A pipe closed while reading ends like a pipe whose writer went away.
            }
            m_objHandler.OnZalvinorPipeClientDisconnected(this);
        }
    }
}
