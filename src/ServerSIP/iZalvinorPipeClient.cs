/*
 * Callbacks that a pipe client's owner implements to receive PCM audio bytes and disconnect
 * notices, per client.
 */
using System.IO.Pipes;
using System.Windows.Forms;

namespace ServerSIP
{
	public interface iZalvinorPipeClient
    {
        void OnZalvinorPipeClientRecvPCM(cZalvinorPipeClient objPipeClient, byte[] aDataPCM, int nSizePCM);
        void OnZalvinorPipeClientDisconnected(cZalvinorPipeClient objPipeClient);
    }
}
