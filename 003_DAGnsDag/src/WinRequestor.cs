/*
 * Carries DAG requests over one TCP connection. Connect opens the socket. Handshake sends a
 * handshake record and reads a fixed 64-byte reply. Request sends one framed request and, if a
 * reply is wanted, reads frames until it finds the one with the same request id. readFully blocks
 * until the whole requested length has arrived. Request locks on the instance, so concurrent
 * callers cannot interleave their frames on the shared stream.
 */
namespace DAGns_Dag
{
using System.Net;
using System.Net.Sockets;

/// <summary>
/// DAGrequestor over TCP. A frame is an Int32 size (bytes after it), the request id, the body.
/// </summary>
class WinRequestor : DAGrequestor {
	public const int DefaultPort = 23344;

	private DAGclient m_client;
	private TcpClient m_tcp;
	private NetworkStream m_stream;

	public WinRequestor(DAGclient client) {
		m_client = client;
	}
	public override void Connect(DAGaddress addr) {
		// An address whose port is 0 connects to DefaultPort instead.
		int	port = addr.IPport() != 0 ? addr.IPport() : DefaultPort;
		m_tcp = new TcpClient(addr.IPaddress().AddressFamily);
		// NoDelay turns off Nagle's algorithm, so small request frames go out at once instead of
		// being held back to combine with later data.
		m_tcp.NoDelay = true;
		m_tcp.Connect(new IPEndPoint(addr.IPaddress(), port));
		m_stream = m_tcp.GetStream();
	}
	public override DAGeCoderConstants Handshake(ref long scopeid, ref int firstversion, ref int currentversion, ref int nameTableCount) {
		DAGformatter	hs = new DAGformatter();
		hs.WriteHandshake(scopeid, DAGeCoderConstants.DAGkCoderInitOpRequestConnect, firstversion, currentversion, nameTableCount);
		send(hs);
		DAGdeformatter	reply = new DAGdeformatter();
		// The handshake reply is always read as exactly 64 bytes before it is decoded.
		reply.Write(readFully(64), 0, 64);
		reply.Rewind();
		return reply.ReadHandshake(out scopeid, out firstversion, out currentversion, out nameTableCount);
	}
	public override int SetReadTimeout(int milliseconds) {
		// Returns the previous timeout so the caller can restore it later.
		int	previous = m_tcp.ReceiveTimeout;
		m_tcp.ReceiveTimeout = milliseconds;
		return previous;
	}
	public override void Request(int reqid, DAGstream formatter, DAGstream deformatter) {
		lock(this) {
			formatter.UpdateSize(0);
			send(formatter);
			if(deformatter == null)
				return;
			// Replies to other requests (calls whose caller reads no reply) are skipped.
			while(true) {
				byte[]	head = readFully(4);
				// The size is big-endian. Bytes 00 00 00 0C give 12, the number of bytes that
				// follow the size word.
				int		size = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
				byte[]	body = readFully(size);
				// The request id is the first word of the body, and a frame for any other id is
				// read and thrown away.
				if(((body[0] << 24) | (body[1] << 16) | (body[2] << 8) | body[3]) != reqid)
					continue;
				deformatter.Reset();
				deformatter.Write(head, 0, 4);
				deformatter.Write(body, 0, size);
				// Position 8 skips the size word and the request id, so the caller's reads start
				// at the reply content.
				deformatter.Position(8);
				return;
			}
		}
	}
	public override void Disconnect() {
		if(m_tcp != null) {
			m_tcp.Close();
			m_tcp = null;
			m_stream = null;
		}
	}
	public override bool IsConnected() {
		return m_tcp != null && m_tcp.Connected;
	}
	private void send(DAGstream data) {
		m_stream.Write(data.Buffer().buffer, 0, data.Used());
	}
	private byte[] readFully(int size) {
		byte[]	buf = new byte[size];
		for(int got = 0, n; got < size; got += n) {
			// A read that returns zero or fewer bytes means the server closed the connection, and
			// DAGFaultf is called to report it.
			if((n = m_stream.Read(buf, got, size - got)) <= 0)
				DAGlib.DAGFaultf("WinRequestor: connection closed by the server");
		}
		return buf;
	}
}
}
