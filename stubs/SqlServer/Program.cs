// Stand-in for SQL Server: a TDS 7.4 listener on 127.0.0.1 that hands the SQL it is sent to a
// SQLite database through Mono.Data.Sqlite. It speaks the part of TDS that Mono's SqlClient
// uses: pre-login without encryption, login (any user and password is accepted), SQL batches
// and RPC calls of sp_executesql with named parameters.
//
// Usage: mono SqlServer.exe PORT DATABASE-FILE [SCRIPT.sql ...]
// The scripts run in order when the database file is new.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    class Program
    {
        static SqliteConnection database;
        static readonly object databaseLock = new object();

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            bool isNew = !File.Exists(args[1]);
            database = new SqliteConnection("Data Source=" + args[1]);
            database.Open();
            for (int i = 2; isNew && i < args.Length; i++)
            {
                using (SqliteCommand script = new SqliteCommand(File.ReadAllText(args[i]), database))
                {
                    script.ExecuteNonQuery();
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }//End of Main

        static void Serve(TcpClient client)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        BinaryWriter reply = new BinaryWriter(new MemoryStream());
                        switch (type)
                        {
                            case 0x12: PreLogin(reply); break;
                            case 0x10: Login(reply); break;
                            case 0x01: Batch(message, reply); break;
                            case 0x03: Rpc(message, reply); break;
                            // Any other message type gets only a DONE token and is otherwise
                            // ignored, whereas SQL Server acts on each message type that TDS
                            // defines.
                            default: WriteDone(reply, 0xFD, 0x20, 0); break;
                        }
                        Send(stream, ((MemoryStream)reply.BaseStream).ToArray());
                    }
                }
                catch (IOException)
                {
                }
            }
        }//End of Serve

        /// <summary>
        /// Reads the packets of one message: an 8-byte header each (type, status with 0x01 on the
        /// last packet, big-endian length with the header), then the data.
        /// </summary>
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header, 8))
                {
                    return null;
                }
                type = header[0];
                byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(stream, data, data.Length))
                {
                    return null;
                }
                message.Write(data, 0, data.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int done = 0, read; done < count; done += read)
            {
                if ((read = stream.Read(buffer, done, count - done)) <= 0)
                {
                    return false;
                }
            }
            return true;
        }

        static void Send(Stream stream, byte[] reply)
        {
            const int dataSize = 4096 - 8;
            byte packetId = 1;
            for (int offset = 0; offset == 0 || offset < reply.Length; offset += dataSize)
            {
                int size = Math.Min(dataSize, reply.Length - offset);
                bool last = offset + size >= reply.Length;
                byte[] header = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, packetId++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(reply, offset, size);
            }
            stream.Flush();
        }

        /// <summary>
        /// Answers with VERSION, ENCRYPTION (0x02: not supported), INSTOPT, THREADID and MARS.
        /// </summary>
        static void PreLogin(BinaryWriter reply)
        {
            byte[] tokens = { 0, 1, 2, 3, 4 };
            byte[] lengths = { 6, 1, 1, 4, 1 };
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                reply.Write(new byte[] { tokens[i], (byte)(offset >> 8), (byte)offset, 0, lengths[i] });
                offset += lengths[i];
            }
            reply.Write((byte)0xFF);
            reply.Write(new byte[] { 15, 0, 0x07, 0xD0, 0, 0, 0x02, 0, 0, 0, 0, 0, 0 });
        }

        /// <summary>
        /// The login message is never read, so every client gets the same fixed reply and the
        /// database it asks for is not opened. SQL Server instead switches to the requested initial
        /// database or fails the login.
        /// </summary>
        static void Login(BinaryWriter reply)
        {
            WriteToken(reply, 0xE3, delegate(BinaryWriter body)
            {
                body.Write((byte)1);
                WriteBVarChar(body, "Efund");
                WriteBVarChar(body, "master");
            });
            WriteToken(reply, 0xE3, delegate(BinaryWriter body)
            {
                body.Write(new byte[] { 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
            });
            WriteToken(reply, 0xE3, delegate(BinaryWriter body)
            {
                body.Write((byte)4);
                WriteBVarChar(body, "4096");
                WriteBVarChar(body, "4096");
            });
            WriteToken(reply, 0xAD, delegate(BinaryWriter body)
            {
                body.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });
                WriteBVarChar(body, "SqlServer stand-in");
                body.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            WriteDone(reply, 0xFD, 0x00, 0);
        }

        /// <summary>
        /// A batch is ALL_HEADERS (its first DWORD is its own length), then UTF-16LE text.
        /// </summary>
        static void Batch(byte[] message, BinaryWriter reply)
        {
            int start = BitConverter.ToInt32(message, 0);
            Execute(Encoding.Unicode.GetString(message, start, message.Length - start), new List<SqliteParameter>(), false, reply);
        }

        /// <summary>
        /// An sp_executesql call (proc id 10): the statement, the declarations, then the named
        /// values, which go to SQLite as parameters under the same @names.
        /// </summary>
        static void Rpc(byte[] message, BinaryWriter reply)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(message));
            reader.BaseStream.Position = reader.ReadInt32();
            if (reader.ReadUInt16() != 0xFFFF || reader.ReadUInt16() != 10)
            {
                WriteError(reply, "Only sp_executesql is served by this stand-in.");
                WriteDone(reply, 0xFE, 0x02, 0);
                return;
            }
            reader.ReadUInt16();
            string statement = null;
            List<SqliteParameter> parameters = new List<SqliteParameter>();
            try
            {
                for (int index = 0; reader.BaseStream.Position < message.Length; index++)
                {
                    string name = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2));
                    reader.ReadByte();
                    object value = ReadValue(reader);
                    if (index == 0)
                    {
                        statement = (string)value;
                    }
                    else if (index > 1)
                    {
                        parameters.Add(new SqliteParameter(name, value));
                    }
                }
            }
            catch (NotSupportedException e)
            {
                WriteError(reply, e.Message);
                WriteDone(reply, 0xFE, 0x02, 0);
                return;
            }
            Execute(statement, parameters, true, reply);
        }

        /// <summary>
        /// Reads the type info and value of one parameter: NVARCHAR (0xE7), VARCHAR (0xA7) and
        /// INTN (0x26); a text of maximum length 0xFFFF comes in PLP chunks.
        /// </summary>
        static object ReadValue(BinaryReader reader)
        {
            byte type = reader.ReadByte();
            if (type == 0x26)
            {
                reader.ReadByte();
                switch (reader.ReadByte())
                {
                    case 1: return (int)reader.ReadByte();
                    case 2: return (int)reader.ReadInt16();
                    case 4: return reader.ReadInt32();
                    case 8: return reader.ReadInt64();
                    default: return DBNull.Value;
                }
            }
            if (type != 0xE7 && type != 0xA7)
            {
                // Parameters of any other type are refused with an error, whereas SQL Server
                // accepts every type it defines.
                throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not served by this stand-in.");
            }
            bool isPlp = reader.ReadUInt16() == 0xFFFF;
            reader.ReadBytes(5);
            byte[] bytes;
            if (isPlp)
            {
                if (reader.ReadUInt64() == ulong.MaxValue)
                {
                    return DBNull.Value;
                }
                MemoryStream chunks = new MemoryStream();
                for (uint length; (length = reader.ReadUInt32()) != 0; )
                {
                    chunks.Write(reader.ReadBytes((int)length), 0, (int)length);
                }
                bytes = chunks.ToArray();
            }
            else
            {
                ushort length = reader.ReadUInt16();
                if (length == 0xFFFF)
                {
                    return DBNull.Value;
                }
                bytes = reader.ReadBytes(length);
            }
            // VARCHAR text is decoded with one fixed code page. The five collation bytes skipped
            // above are ignored, whereas SQL Server reads the text by its collation.
            return (type == 0xE7) ? Encoding.Unicode.GetString(bytes) : Encoding.GetEncoding(28591).GetString(bytes);
        }

        /// <summary>
        /// Runs the SQL under the database lock and writes each result set with its row count,
        /// or the count of changed rows, or the error. A batch ends with DONE; an RPC call with
        /// RETURNSTATUS and DONEPROC.
        /// </summary>
        static void Execute(string sql, List<SqliteParameter> parameters, bool isRpc, BinaryWriter reply)
        {
            byte done = (byte)(isRpc ? 0xFF : 0xFD);
            // One lock and one shared SQLite connection serve every client thread. Statements from
            // different connections therefore run one at a time, and a transaction begun by one
            // client applies to all of them, whereas SQL Server keeps a separate session for each
            // connection.
            lock (databaseLock)
            {
                try
                {
                    // The SQL text is passed to SQLite unchanged, so only SQL that SQLite accepts
                    // will run. T-SQL that SQLite lacks, such as TOP, fails and comes back as an
                    // error.
                    using (SqliteCommand command = new SqliteCommand(sql, database))
                    {
                        command.Parameters.AddRange(parameters.ToArray());
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            bool hasResult = false;
                            do
                            {
                                if (reader.FieldCount > 0)
                                {
                                    hasResult = true;
                                    WriteDone(reply, done, 0x11, WriteResultSet(reader, reply));
                                }
                            } while (reader.NextResult());
                            if (!hasResult)
                            {
                                WriteDone(reply, done, 0x11, Math.Max(reader.RecordsAffected, 0));
                            }
                        }
                    }
                }
                catch (SqliteException e)
                {
                    WriteError(reply, e.Message);
                    WriteDone(reply, done, 0x02, 0);
                }
            }
            if (isRpc)
            {
                reply.Write((byte)0x79);
                reply.Write(0);
                WriteDone(reply, 0xFE, 0x00, 0);
            }
            else
            {
                WriteDone(reply, 0xFD, 0x00, 0);
            }
        }//End of Execute

        /// <summary>
        /// COLMETADATA, then a ROW for each row. An integer column goes as INTN, anything else
        /// as NVARCHAR; NULL is kept.
        /// </summary>
        static long WriteResultSet(SqliteDataReader reader, BinaryWriter reply)
        {
            int count = reader.FieldCount;
            bool[] isInt = new bool[count];
            reply.Write((byte)0x81);
            reply.Write((ushort)count);
            for (int i = 0; i < count; i++)
            {
                Type type = reader.GetFieldType(i);
                // Integer columns of any width go out as 4-byte INTN and every other column as
                // NVARCHAR text, whereas SQL Server describes each column by its own type.
                isInt[i] = type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte);
                reply.Write(0);
                reply.Write((ushort)0x0001);
                if (isInt[i])
                {
                    reply.Write(new byte[] { 0x26, 4 });
                }
                else
                {
                    reply.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                }
                WriteBVarChar(reply, reader.GetName(i));
            }
            long rows = 0;
            for (; reader.Read(); rows++)
            {
                reply.Write((byte)0xD1);
                for (int i = 0; i < count; i++)
                {
                    object value = reader.GetValue(i);
                    if (isInt[i])
                    {
                        reply.Write((byte)(value is DBNull ? 0 : 4));
                        if (!(value is DBNull))
                        {
                            reply.Write(Convert.ToInt32(value));
                        }
                    }
                    else if (value is DBNull)
                    {
                        reply.Write((ushort)0xFFFF);
                    }
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value));
                        reply.Write((ushort)text.Length);
                        reply.Write(text);
                    }
                }
            }
            return rows;
        }

        static void WriteError(BinaryWriter reply, string message)
        {
            WriteToken(reply, 0xAA, delegate(BinaryWriter body)
            {
                // Every error goes out with number 50000, state 1, class 16 and the SQLite message
                // text. SQL Server sends the number, state and severity of the error that actually
                // occurred, so SqlException.Number is always 50000 here.
                body.Write(50000);
                body.Write(new byte[] { 1, 16 });
                body.Write((ushort)message.Length);
                body.Write(Encoding.Unicode.GetBytes(message));
                WriteBVarChar(body, "SqlServer");
                WriteBVarChar(body, "");
                body.Write(1);
            });
        }

        static void WriteDone(BinaryWriter reply, byte token, ushort status, long rowCount)
        {
            reply.Write(token);
            reply.Write(status);
            reply.Write((ushort)0);
            reply.Write(rowCount);
        }

        /// <summary>
        /// Writes a token with a USHORT length before its body.
        /// </summary>
        static void WriteToken(BinaryWriter reply, byte token, Action<BinaryWriter> writeBody)
        {
            MemoryStream body = new MemoryStream();
            writeBody(new BinaryWriter(body));
            reply.Write(token);
            reply.Write((ushort)body.Length);
            reply.Write(body.ToArray());
        }

        static void WriteBVarChar(BinaryWriter writer, string text)
        {
            writer.Write((byte)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
        }
    }//End of Class Program
}//End of Namespace
