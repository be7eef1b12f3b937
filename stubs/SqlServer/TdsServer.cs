// Part of the SQL Server stand-in (see Program.cs): the TDS side. It answers what
// System.Data.SqlClient sends: PRELOGIN, LOGIN7, RPC calls of stored procedures and
// SQL batches, with result sets, OUTPUT parameters, return status and errors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
	/// <summary>
	/// Accepts TCP connections on the loopback interface, each served on its own background thread
	/// by a TdsConnection that reads TDS messages one at a time and answers each before reading the
	/// next. RpcReader decodes the procedure name and parameters of an RPC call. TSqlEngine
	/// executes the batch or procedure. TokenWriter turns the results, OUTPUT values and errors
	/// into the reply tokens.
	/// </summary>
	public class TdsServer
	{
		readonly TSqlEngine engine;
		readonly TcpListener listener;

		public TdsServer(TSqlEngine engine, int port)
		{
			this.engine = engine;
			// Only local clients can connect, unlike SQL Server, which can also listen on other
			// network addresses.
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		public void Start()
		{
			listener.Start();
			new Thread(AcceptLoop) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Stop();
		}

		void AcceptLoop()
		{
			while (true)
			{
				TcpClient client;
				try { client = listener.AcceptTcpClient(); }
				catch (SocketException) { return; }
				catch (ObjectDisposedException) { return; }
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		void Serve(TcpClient client)
		{
			using (client)
			{
				try { new TdsConnection(client.GetStream(), engine).Run(); }
				catch (Exception e)
				{
					if (!(e is IOException) && !(e is ObjectDisposedException))
						Console.Error.WriteLine("SQL Server stand-in: " + e.Message);
				}
			}
		}
	}

	class TdsConnection
	{
		// Chinese_PRC_CI_AS: LCID 0x0804, ignore case; code page 936
		public static readonly byte[] Collation = { 0x04, 0x08, 0x10, 0x00, 0x00 };
		readonly Stream stream;
		readonly TSqlEngine engine;
		int packetSize = 4096;

		public TdsConnection(Stream stream, TSqlEngine engine)
		{
			this.stream = stream;
			this.engine = engine;
		}

		public void Run()
		{
			while (true)
			{
				byte[] message;
				byte type = ReadMessage(out message);
				switch (type)
				{
					case 0x12: Send(0x04, PreLoginResponse()); break;
					case 0x10: Send(0x04, LoginResponse(message)); break;
					case 0x03: Send(0x04, Rpc(message)); break;
					case 0x01: Send(0x04, Batch(message)); break;
					case 0x06: Send(0x04, Done(0xFD, 0x20, 0)); break;
					default: throw new IOException("unsupported TDS message " + type);
				}
			}
		}

		#region packets
		byte ReadMessage(out byte[] message)
		{
			MemoryStream body = new MemoryStream();
			byte[] header = new byte[8];
			byte type;
			do
			{
				ReadFully(header, 8);
				type = header[0];
				int length = (header[2] << 8) | header[3];
				byte[] data = new byte[length - 8];
				ReadFully(data, data.Length);
				body.Write(data, 0, data.Length);
			} while ((header[1] & 0x01) == 0);
			message = body.ToArray();
			return type;
		}

		void ReadFully(byte[] buffer, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(buffer, read, count - read);
				if (n <= 0)
					throw new IOException("connection closed");
				read += n;
			}
		}

		void Send(byte type, byte[] payload)
		{
			int chunk = packetSize - 8;
			int offset = 0;
			byte packetId = 1;
			do
			{
				int n = Math.Min(chunk, payload.Length - offset);
				bool last = offset + n >= payload.Length;
				byte[] packet = new byte[n + 8];
				packet[0] = type;
				packet[1] = (byte)(last ? 0x01 : 0x00);
				packet[2] = (byte)((n + 8) >> 8);
				packet[3] = (byte)(n + 8);
				packet[6] = packetId++;
				Buffer.BlockCopy(payload, offset, packet, 8, n);
				stream.Write(packet, 0, packet.Length);
				offset += n;
			} while (offset < payload.Length);
			stream.Flush();
		}
		#endregion

		#region login
		static byte[] PreLoginResponse()
		{
			// VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
			byte[][] options = {
				new byte[] { 11, 0, 0, 0, 0, 0 },
				new byte[] { 0x02 },
				new byte[] { 0x00 },
				new byte[] { 0, 0, 0, 0 },
				new byte[] { 0x00 } };
			MemoryStream ms = new MemoryStream();
			int offset = options.Length * 5 + 1;
			for (int i = 0; i < options.Length; i++)
			{
				ms.WriteByte((byte)i);
				ms.WriteByte((byte)(offset >> 8));
				ms.WriteByte((byte)offset);
				ms.WriteByte(0);
				ms.WriteByte((byte)options[i].Length);
				offset += options[i].Length;
			}
			ms.WriteByte(0xFF);
			foreach (byte[] option in options)
				ms.Write(option, 0, option.Length);
			return ms.ToArray();
		}

		/// <summary>
		/// Every LOGIN7 is accepted without reading the user name, password or requested database.
		/// The session is always put in master. SQL Server instead checks the credentials, rejects
		/// a failed login with error 18456 and switches to the requested database.
		/// </summary>
		byte[] LoginResponse(byte[] login)
		{
			int requested = BitConverter.ToInt32(login, 8);
			TokenWriter w = new TokenWriter();
			// LOGINACK
			MemoryStream ack = new MemoryStream();
			BinaryWriter a = new BinaryWriter(ack);
			a.Write((byte)1);
			a.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
			TokenWriter.WriteBVarChar(a, "Microsoft SQL Server");
			a.Write(new byte[] { 11, 0, 0, 0 });
			w.Out.Write((byte)0xAD);
			w.Out.Write((ushort)ack.Length);
			w.Out.Write(ack.ToArray());
			w.EnvChange(1, "master", "master");
			w.EnvChangeCollation(Collation);
			if (requested >= 512 && requested <= 32767)
				packetSize = requested;
			w.EnvChange(4, packetSize.ToString(), "4096");
			w.Done(0xFD, 0, 0);
			return w.ToArray();
		}
		#endregion

		#region requests
		byte[] Batch(byte[] message)
		{
			int pos = BitConverter.ToInt32(message, 0);
			string text = Encoding.Unicode.GetString(message, pos, message.Length - pos);
			TokenWriter w = new TokenWriter();
			try
			{
				foreach (object result in engine.ExecuteBatch(text))
					w.Result(result, 0xFD);
				w.Done(0xFD, 0, 0);
			}
			catch (Exception e)
			{
				w.Error(e.Message, "");
				w.Done(0xFD, 0x02, 0);
			}
			return w.ToArray();
		}

		byte[] Rpc(byte[] message)
		{
			TokenWriter w = new TokenWriter();
			string procName = "";
			try
			{
				RpcReader r = new RpcReader(message);
				procName = r.ProcName();
				List<ProcArgument> arguments = new List<ProcArgument>();
				while (r.HasMore)
					arguments.Add(r.Argument());
				ProcResult result = engine.ExecuteProcedure(procName, arguments);
				foreach (object item in result.Results)
					w.Result(item, 0xFF);
				// The return status is always 0, whereas SQL Server sends the value given by the
				// procedure's RETURN statement.
				w.ReturnStatus(0);
				for (int i = 0; i < arguments.Count; i++)
					if (arguments[i].IsOutput)
						w.ReturnValue(i, arguments[i].Name, result.Outputs[i].Type, result.Outputs[i].Value);
				w.Done(0xFE, 0, 0);
			}
			catch (Exception e)
			{
				w.Error(e.Message, procName);
				w.Done(0xFE, 0x02, 0);
			}
			return w.ToArray();
		}

		static byte[] Done(byte token, ushort status, long count)
		{
			TokenWriter w = new TokenWriter();
			w.Done(token, status, count);
			return w.ToArray();
		}
		#endregion
	}

	class RpcReader
	{
		readonly byte[] m;
		int pos;

		public RpcReader(byte[] message)
		{
			m = message;
			pos = BitConverter.ToInt32(m, 0);
		}

		public bool HasMore { get { return pos < m.Length && m[pos] != 0x80 && m[pos] != 0xFF; } }

		public string ProcName()
		{
			ushort length = U16();
			// A procedure given by id instead of by name is rejected here. SQL Server accepts ids
			// for its well-known system procedures.
			if (length == 0xFFFF)
				throw new NotSupportedException("procedure id " + U16());
			string name = Encoding.Unicode.GetString(m, pos, length * 2);
			pos += length * 2;
			U16();
			return name;
		}

		public ProcArgument Argument()
		{
			ProcArgument argument = new ProcArgument();
			int length = m[pos++];
			argument.Name = Encoding.Unicode.GetString(m, pos, length * 2);
			pos += length * 2;
			argument.IsOutput = (m[pos++] & 0x01) != 0;
			argument.Value = Value();
			return argument;
		}

		object Value()
		{
			byte type = m[pos++];
			switch (type)
			{
				case 0x26: // INTN
				{
					pos++;
					int length = m[pos++];
					long v;
					switch (length)
					{
						case 0: return null;
						case 1: v = m[pos]; break;
						case 2: v = BitConverter.ToInt16(m, pos); break;
						case 4: v = BitConverter.ToInt32(m, pos); break;
						default: v = BitConverter.ToInt64(m, pos); break;
					}
					pos += length;
					return v;
				}
				case 0x68: // BITN
				{
					pos++;
					int length = m[pos++];
					if (length == 0) return null;
					return (long)m[pos++];
				}
				case 0x6D: // FLTN
				{
					pos++;
					int length = m[pos++];
					if (length == 0) return null;
					double v = length == 4 ? BitConverter.ToSingle(m, pos) : BitConverter.ToDouble(m, pos);
					pos += length;
					return v;
				}
				case 0x6F: // DATETIMN
				{
					pos++;
					int length = m[pos++];
					if (length == 0) return null;
					DateTime v;
					if (length == 4)
						v = new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, pos)).AddMinutes(BitConverter.ToUInt16(m, pos + 2));
					else
						v = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, pos)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, pos + 4) * 10 / 3.0));
					pos += length;
					return v;
				}
				case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
				{
					ushort maxLength = U16();
					Encoding encoding = null;
					if (type == 0xE7 || type == 0xEF)
						encoding = Encoding.Unicode;
					else if (type == 0xA7 || type == 0xAF)
						encoding = CollationEncoding(BitConverter.ToInt32(m, pos) & 0xFFFFF);
					if (type != 0xA5 && type != 0xAD)
						pos += 5;
					byte[] data = maxLength == 0xFFFF ? Plp() : Short();
					if (data == null) return null;
					return encoding == null ? (object)data : encoding.GetString(data);
				}
				case 0x23: case 0x63: case 0x22: // TEXT, NTEXT, IMAGE
				{
					pos += 4;
					Encoding encoding = null;
					if (type == 0x63)
						encoding = Encoding.Unicode;
					else if (type == 0x23)
						encoding = CollationEncoding(BitConverter.ToInt32(m, pos) & 0xFFFFF);
					if (type != 0x22)
						pos += 5;
					int length = BitConverter.ToInt32(m, pos);
					pos += 4;
					if (length == -1) return null;
					byte[] data = new byte[length];
					Buffer.BlockCopy(m, pos, data, 0, length);
					pos += length;
					return encoding == null ? (object)data : encoding.GetString(data);
				}
				default:
					throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
			}
		}

		static Encoding CollationEncoding(int lcid)
		{
			try { return Encoding.GetEncoding(new CultureInfo(lcid).TextInfo.ANSICodePage); }
			catch (Exception) { return Encoding.UTF8; }
		}

		byte[] Short()
		{
			ushort length = U16();
			if (length == 0xFFFF) return null;
			byte[] data = new byte[length];
			Buffer.BlockCopy(m, pos, data, 0, length);
			pos += length;
			return data;
		}

		byte[] Plp()
		{
			ulong total = BitConverter.ToUInt64(m, pos);
			pos += 8;
			if (total == ulong.MaxValue) return null;
			MemoryStream ms = new MemoryStream();
			while (true)
			{
				int chunk = BitConverter.ToInt32(m, pos);
				pos += 4;
				if (chunk == 0) break;
				ms.Write(m, pos, chunk);
				pos += chunk;
			}
			return ms.ToArray();
		}

		ushort U16()
		{
			ushort v = BitConverter.ToUInt16(m, pos);
			pos += 2;
			return v;
		}
	}

	class TokenWriter
	{
		readonly MemoryStream ms = new MemoryStream();
		public readonly BinaryWriter Out;

		public TokenWriter()
		{
			Out = new BinaryWriter(ms);
		}

		public byte[] ToArray()
		{
			Out.Flush();
			return ms.ToArray();
		}

		public static void WriteBVarChar(BinaryWriter w, string s)
		{
			w.Write((byte)s.Length);
			w.Write(Encoding.Unicode.GetBytes(s));
		}

		static void WriteUsVarChar(BinaryWriter w, string s)
		{
			w.Write((ushort)s.Length);
			w.Write(Encoding.Unicode.GetBytes(s));
		}

		public void EnvChange(byte type, string newValue, string oldValue)
		{
			MemoryStream body = new MemoryStream();
			BinaryWriter b = new BinaryWriter(body);
			b.Write(type);
			WriteBVarChar(b, newValue);
			WriteBVarChar(b, oldValue);
			Out.Write((byte)0xE3);
			Out.Write((ushort)body.Length);
			Out.Write(body.ToArray());
		}

		public void EnvChangeCollation(byte[] collation)
		{
			Out.Write((byte)0xE3);
			Out.Write((ushort)(3 + collation.Length));
			Out.Write((byte)7);
			Out.Write((byte)collation.Length);
			Out.Write(collation);
			Out.Write((byte)0);
		}

		public void Done(byte token, ushort status, long count)
		{
			Out.Write(token);
			Out.Write(status);
			Out.Write((ushort)0);
			Out.Write(count);
		}

		public void ReturnStatus(int status)
		{
			Out.Write((byte)0x79);
			Out.Write(status);
		}

		public void Error(string text, string procName)
		{
			MemoryStream body = new MemoryStream();
			BinaryWriter b = new BinaryWriter(body);
			// Every failure is sent as error 50000, state 1, severity 16, whatever its cause. SQL
			// Server sends the real error number, state and severity of the error.
			b.Write(50000);
			b.Write((byte)1);
			b.Write((byte)16);
			WriteUsVarChar(b, text.Length > 4000 ? text.Substring(0, 4000) : text);
			WriteBVarChar(b, "SqlServerStandIn");
			WriteBVarChar(b, procName.Length > 128 ? procName.Substring(0, 128) : procName);
			b.Write(1);
			Out.Write((byte)0xAA);
			Out.Write((ushort)body.Length);
			Out.Write(body.ToArray());
		}

		// a result set or a row count, followed by its DONE / DONEINPROC
		public void Result(object result, byte doneToken)
		{
			ResultSet set = result as ResultSet;
			if (set == null)
			{
				Done(doneToken, 0x11, (int)result);
				return;
			}
			Out.Write((byte)0x81);
			Out.Write((ushort)set.Names.Length);
			for (int i = 0; i < set.Names.Length; i++)
			{
				Out.Write(0);
				Out.Write((ushort)0x0009);
				TypeInfo(set.Types[i]);
				WriteBVarChar(Out, set.Names[i]);
			}
			foreach (object[] row in set.Rows)
			{
				Out.Write((byte)0xD1);
				for (int i = 0; i < row.Length; i++)
					Value(set.Types[i], row[i]);
			}
			Done(doneToken, 0x11, set.Rows.Count);
		}

		public void ReturnValue(int ordinal, string name, string type, object value)
		{
			Out.Write((byte)0xAC);
			Out.Write((ushort)ordinal);
			WriteBVarChar(Out, name);
			Out.Write((byte)0x01);
			Out.Write(0);
			Out.Write((ushort)0x0001);
			TypeInfo(type);
			Value(type, value);
		}

		static int IntSize(string type)
		{
			switch (type)
			{
				case "tinyint": return 1;
				case "smallint": return 2;
				case "bigint": return 8;
				default: return 4;
			}
		}

		void TypeInfo(string type)
		{
			switch (type)
			{
				case "bit": Out.Write((byte)0x68); Out.Write((byte)1); break;
				case "float": Out.Write((byte)0x6D); Out.Write((byte)8); break;
				case "datetime": Out.Write((byte)0x6F); Out.Write((byte)8); break;
				case "nvarchar": Out.Write((byte)0xE7); Out.Write((ushort)0xFFFF); Out.Write(TdsConnection.Collation); break;
				case "varbinary": Out.Write((byte)0xA5); Out.Write((ushort)0xFFFF); break;
				default: Out.Write((byte)0x26); Out.Write((byte)IntSize(type)); break;
			}
		}

		void Value(string type, object value)
		{
			bool isNull = value == null || value is DBNull;
			switch (type)
			{
				case "bit":
					if (isNull) { Out.Write((byte)0); break; }
					Out.Write((byte)1);
					Out.Write((byte)(Convert.ToInt64(value) != 0 ? 1 : 0));
					break;
				case "float":
					if (isNull) { Out.Write((byte)0); break; }
					Out.Write((byte)8);
					Out.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture));
					break;
				case "datetime":
				{
					if (isNull) { Out.Write((byte)0); break; }
					DateTime d = value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
					TimeSpan span = d - new DateTime(1900, 1, 1);
					Out.Write((byte)8);
					Out.Write((int)Math.Floor(span.TotalDays));
					Out.Write((uint)Math.Round((d - d.Date).TotalMilliseconds * 0.3));
					break;
				}
				case "nvarchar":
				case "varbinary":
				{
					if (isNull) { Out.Write(ulong.MaxValue); break; }
					byte[] data = type == "varbinary" && value is byte[] ? (byte[])value
						: Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
					Out.Write((ulong)data.Length);
					if (data.Length > 0)
					{
						Out.Write(data.Length);
						Out.Write(data);
					}
					Out.Write(0);
					break;
				}
				default:
				{
					int size = IntSize(type);
					if (isNull) { Out.Write((byte)0); break; }
					long v = Convert.ToInt64(value, CultureInfo.InvariantCulture);
					Out.Write((byte)size);
					if (size == 1) Out.Write((byte)v);
					else if (size == 2) Out.Write((short)v);
					else if (size == 4) Out.Write((int)v);
					else Out.Write(v);
					break;
				}
			}
		}
	}
}
