// Part of the game-server stand-in: the raid and chat TCP services. A frame, both ways, is a 4-byte
// big-endian body length, a 4-byte big-endian lego.OPCODE value and the body (the ProtoBufDLL bytes of
// the message whose type name is the opcode's name without "E_").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Servers
{
	internal interface ITcpHandler
	{
		string Name { get; }
		void OnMessage(TcpConnection connection, object message);
		void OnClosed(TcpConnection connection);
	}

	internal sealed class TcpConnection
	{
		readonly TcpClient m_Client;
		readonly NetworkStream m_Stream;
		readonly object m_WriteLock = new object();
		public PlayerState Player;
		public string Channel;

		public TcpConnection(TcpClient client)
		{
			m_Client = client;
			m_Stream = client.GetStream();
		}

		public NetworkStream Stream { get { return m_Stream; } }

		public void Send(object message)
		{
			string name = "E_" + message.GetType().Name;
			lego.OPCODE opcode;
			if (!Enum.TryParse(name, out opcode))
				throw new ArgumentException("no opcode " + name);
			byte[] body;
			using (MemoryStream ms = new MemoryStream())
			{
				new ProtoBufDLL().Serialize(ms, message);
				body = ms.ToArray();
			}
			byte[] frame = new byte[8 + body.Length];
			WriteInt(frame, 0, body.Length);
			WriteInt(frame, 4, (int)opcode);
			Buffer.BlockCopy(body, 0, frame, 8, body.Length);
			lock (m_WriteLock)
			{
				try { m_Stream.Write(frame, 0, frame.Length); }
				catch (Exception) { Close(); }
			}
		}

		static void WriteInt(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}

		public void Close()
		{
			try { m_Client.Close(); } catch (Exception) { }
		}
	}

	internal sealed class TcpService
	{
		readonly GameServer m_Server;
		readonly ITcpHandler m_Handler;
		readonly TcpListener m_Listener;
		readonly List<TcpConnection> m_Connections = new List<TcpConnection>();
		volatile bool m_Running = true;

		public int Port { get; private set; }

		public TcpService(GameServer server, ITcpHandler handler)
		{
			m_Server = server;
			m_Handler = handler;
			m_Listener = new TcpListener(IPAddress.Loopback, 0);
			m_Listener.Start();
			Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
			new Thread(Accept) { IsBackground = true, Name = "GameServer." + handler.Name }.Start();
		}

		void Accept()
		{
			while (m_Running)
			{
				TcpClient client;
				try { client = m_Listener.AcceptTcpClient(); }
				catch (Exception) { return; }
				TcpConnection connection = new TcpConnection(client);
				lock (m_Connections) m_Connections.Add(connection);
				new Thread(() => Receive(connection)) { IsBackground = true, Name = "GameServer." + m_Handler.Name + ".conn" }.Start();
			}
		}

		void Receive(TcpConnection connection)
		{
			try
			{
				byte[] header = new byte[8];
				while (m_Running && ReadFull(connection.Stream, header))
				{
					int length = ReadInt(header, 0);
					int opcode = ReadInt(header, 4);
					if (length < 0 || length > 1 << 24) break;
					byte[] body = new byte[length];
					if (!ReadFull(connection.Stream, body)) break;
					string name = Enum.GetName(typeof(lego.OPCODE), opcode);
					Type type = name == null ? null : typeof(lego.GameData).Assembly.GetType("lego." + name.Substring(2));
					if (type == null)
					{
						m_Server.Write(m_Handler.Name + ": unknown opcode " + opcode);
						continue;
					}
					object message;
					using (MemoryStream ms = new MemoryStream(body))
						message = new ProtoBufDLL().Deserialize(ms, null, type);
					lock (m_Connections) m_Handler.OnMessage(connection, message);
				}
			}
			catch (Exception e)
			{
				if (m_Running) m_Server.Write(m_Handler.Name + ": connection ended: " + e.Message);
			}
			lock (m_Connections)
			{
				m_Connections.Remove(connection);
				m_Handler.OnClosed(connection);
			}
			connection.Close();
		}

		static bool ReadFull(Stream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n <= 0) return false;
				read += n;
			}
			return true;
		}

		static int ReadInt(byte[] buffer, int offset)
		{
			return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
		}

		public void Stop()
		{
			m_Running = false;
			try { m_Listener.Stop(); } catch (Exception) { }
			lock (m_Connections)
			{
				foreach (TcpConnection connection in m_Connections.ToList()) connection.Close();
				m_Connections.Clear();
			}
		}
	}

	/// <summary>Chat: login by the token RgetChatServer gave, join a channel, speak to everyone in it.</summary>
	internal sealed class ChatHandler : ITcpHandler
	{
		readonly GameServer m_Server;
		readonly List<TcpConnection> m_Members = new List<TcpConnection>();

		public ChatHandler(GameServer server) { m_Server = server; }

		public string Name { get { return "chat"; } }

		static lego.USER_INFO Info(TcpConnection connection)
		{
			return new lego.USER_INFO { useruid = connection.Player.useruid, nickname = connection.Player.nickname };
		}

		public void OnMessage(TcpConnection connection, object message)
		{
			lego.QChatLogin login = message as lego.QChatLogin;
			if (login != null)
			{
				connection.Player = m_Server.TakeTcpToken(login.token);
				connection.Send(new lego.RChatLogin { res = connection.Player != null ? lego.ChatLoginResult.CHAT_LOGIN_RESULT_OK : lego.ChatLoginResult.CHAT_LOGIN_TOKEN_ERROR });
				m_Server.Write("chat: login " + (connection.Player != null ? connection.Player.nickname : "refused"));
				return;
			}
			if (connection.Player == null)
			{
				m_Server.Write("chat: " + message.GetType().Name + " before login; closing");
				connection.Close();
				return;
			}

			lego.QJoinChannel join = message as lego.QJoinChannel;
			if (join != null)
			{
				connection.Channel = string.IsNullOrEmpty(join.channel_uid) ? "1" : join.channel_uid;
				if (!m_Members.Contains(connection)) m_Members.Add(connection);
				lego.RJoinChannel reply = new lego.RJoinChannel { res = lego.ChannelJoinResult.CHANNEL_JOIN_RESULT_OK, channel_uid = connection.Channel };
				foreach (TcpConnection member in m_Members.Where(x => x.Channel == connection.Channel))
					reply.user_info.Add(Info(member));
				connection.Send(reply);
				m_Server.Write("chat: " + connection.Player.nickname + " joins channel " + connection.Channel);
				foreach (TcpConnection member in m_Members.Where(x => x != connection && x.Channel == connection.Channel))
					member.Send(new lego.NJoinChannelNotice { res = lego.JoinChannelNoticeResult.JOIN_CHANNEL_NOTICE_RESULT_OK, channel_uid = connection.Channel, user_info = Info(connection) });
				return;
			}

			lego.QSpeakChannel speak = message as lego.QSpeakChannel;
			if (speak != null)
			{
				lego.USER_INFO speaker = Info(connection);
				speaker.msg = speak.msg;
				string channel = connection.Channel;
				if (channel == null)
				{
					connection.Send(new lego.NSpeakChannel { res = lego.SpeakChannelResult.SPEAK_CHANNEL_NOTIN_ERROR, channel_uid = speak.channel_uid });
					return;
				}
				m_Server.Write("chat: " + speaker.nickname + " in channel " + channel + ": " + (speak.msg != null ? speak.msg.msg : string.Empty));
				foreach (TcpConnection member in m_Members.Where(x => x.Channel == channel))
					member.Send(new lego.NSpeakChannel { res = lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK, channel_uid = channel, speaker = speaker });
				return;
			}

			if (message is lego.QQuitChannel)
			{
				string left = connection.Channel;
				connection.Send(new lego.RQuitChannel { res = left != null ? lego.QuitChannelResult.QUIT_CHANNEL_RESULT_OK : lego.QuitChannelResult.QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR, channel_uid = left });
				connection.Channel = null;
				m_Members.Remove(connection);
				foreach (TcpConnection member in m_Members.Where(x => left != null && x.Channel == left))
					member.Send(new lego.NQuitChannelNotice { res = lego.QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK, channel_uid = left, user_info = Info(connection) });
				m_Server.Write("chat: " + connection.Player.nickname + " quits channel " + left);
				return;
			}
			if (message is lego.QChatLogout)
			{
				// The others in the channel hear that the player left; the connection is logged out (the client closes it).
				foreach (TcpConnection member in m_Members.Where(x => x != connection && connection.Channel != null && x.Channel == connection.Channel))
					member.Send(new lego.NChatLogout { res = lego.ChatLogoutResult.CHAT_LOGOUT_RESULT_OK, user_info = Info(connection) });
				m_Members.Remove(connection);
				m_Server.Write("chat: " + connection.Player.nickname + " logs out");
				connection.Player = null;
				connection.Channel = null;
				return;
			}
			if (message is lego.RChatPing)
				return;
			m_Server.Write("chat: not served: " + message.GetType().Name);
		}

		public void OnClosed(TcpConnection connection)
		{
			m_Members.Remove(connection);
		}
	}
}
