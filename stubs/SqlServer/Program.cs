// STAND-IN: this program stands in for Microsoft SQL Server, which can't be had on these
// machines. It speaks SQL Server's wire protocol (TDS 7.4, no encryption) to the program's
// System.Data.SqlClient on 127.0.0.1 and hands the storage and the SQL to SQLite (Engine.cs).
// Usage: mono SqlServer.exe PORT DATA_FOLDER   (each database is DATA_FOLDER/name.db)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Engine loEngine = new Engine(args[1]);
            TcpListener loListener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            loListener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0] + ", data in " + args[1]);
            while (true)
            {
                TcpClient loClient = loListener.AcceptTcpClient();
                new Thread(() => new Session(loClient, loEngine).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>
    /// One client connection: reads TDS messages and answers them.
    /// </summary>
    public class Session
    {
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Latin1 = Encoding.GetEncoding(1252);

        readonly TcpClient m_oClient;
        readonly Stream m_oStream;
        readonly Engine m_oEngine;
        public string Database = "master";
        byte m_iPacketId;

        public Session(TcpClient toClient, Engine toEngine)
        {
            m_oClient = toClient;
            m_oClient.NoDelay = true;
            m_oStream = toClient.GetStream();
            m_oEngine = toEngine;
        }

        public void Run()
        {
            try
            {
                byte liType;
                byte[] laMessage;
                while ((laMessage = ReadMessage(out liType)) != null)
                {
                    switch (liType)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(laMessage); break;
                        case 0x01: Batch(laMessage); break;
                        case 0x03: Rpc(laMessage); break;
                        // An attention is answered at once with DONE and its attention bit; since
                        // each request here runs to completion before the next message is read,
                        // nothing is ever cancelled, unlike SQL Server, which stops the running
                        // request.
                        case 0x06: Send(Done(0xFD, 0x20, 0, 0)); break;
                        // Any other request type, such as a transaction manager request, gets only
                        // an error here, where SQL Server would serve it.
                        default: SendError("Unsupported request type " + liType, new TokenWriter(), 0xFD); break;
                    }
                }
            }
            catch (IOException)
            {
            }
            m_oClient.Close();
        }

        byte[] ReadMessage(out byte tiType)
        {
            MemoryStream loData = new MemoryStream();
            byte[] laHeader = new byte[8];
            tiType = 0;
            while (true)
            {
                if (!ReadFull(laHeader, 8))
                {
                    return null;
                }
                tiType = laHeader[0];
                int liLength = (laHeader[2] << 8) | laHeader[3];
                byte[] laBody = new byte[liLength - 8];
                if (!ReadFull(laBody, laBody.Length))
                {
                    return null;
                }
                loData.Write(laBody, 0, laBody.Length);
                // Only the end-of-message bit of the status byte is read; the reset-connection bit
                // that a pooled client sets on reuse is ignored, so, unlike SQL Server, the
                // session keeps Database as it was.
                if ((laHeader[1] & 0x01) != 0)
                {
                    return loData.ToArray();
                }
            }
        }

        bool ReadFull(byte[] taBuffer, int tiCount)
        {
            int liRead = 0;
            while (liRead < tiCount)
            {
                int n = m_oStream.Read(taBuffer, liRead, tiCount - liRead);
                if (n <= 0)
                {
                    return false;
                }
                liRead += n;
            }
            return true;
        }

        void Send(TokenWriter toTokens)
        {
            byte[] laData = toTokens.ToArray();
            MemoryStream loPackets = new MemoryStream();
            int liOffset = 0;
            do
            {
                int liChunk = Math.Min(PacketSize - 8, laData.Length - liOffset);
                bool lbLast = liOffset + liChunk >= laData.Length;
                int liLength = liChunk + 8;
                byte[] laHeader = { 0x04, (byte)(lbLast ? 0x01 : 0x00), (byte)(liLength >> 8), (byte)liLength, 0x00, 0x33, ++m_iPacketId, 0x00 };
                loPackets.Write(laHeader, 0, 8);
                loPackets.Write(laData, liOffset, liChunk);
                liOffset += liChunk;
            } while (liOffset < laData.Length);
            // One write a reply, so that no part of it waits for the client's acknowledgement.
            loPackets.WriteTo(m_oStream);
            m_oStream.Flush();
        }

        void PreLogin()
        {
            // VERSION, ENCRYPTION (0x02: not supported, so no TLS), INSTOPT, THREADID, MARS
            byte[][] laOptions = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
            TokenWriter loOut = new TokenWriter();
            int liOffset = laOptions.Length * 5 + 1;
            for (int i = 0; i < laOptions.Length; i++)
            {
                loOut.Byte((byte)i);
                loOut.UShortBE(liOffset);
                loOut.UShortBE(laOptions[i].Length);
                liOffset += laOptions[i].Length;
            }
            loOut.Byte(0xFF);
            foreach (byte[] laOption in laOptions)
            {
                loOut.Bytes(laOption);
            }
            Send(loOut);
        }

        void Login(byte[] taLogin)
        {
            // Only the database name is taken from LOGIN7; the user name and password are never
            // checked, so every login succeeds, where SQL Server refuses bad credentials with
            // error 18456.
            int liOffset = BitConverter.ToUInt16(taLogin, 68);
            int liLength = BitConverter.ToUInt16(taLogin, 70);
            if (liLength > 0)
            {
                Database = Encoding.Unicode.GetString(taLogin, liOffset, liLength * 2);
            }
            TokenWriter loOut = new TokenWriter();
            loOut.EnvChange(1, Database, "master");
            TokenWriter loCollation = new TokenWriter();
            loCollation.Byte(7);
            loCollation.Byte(5);
            loCollation.Bytes(Collation);
            loCollation.Byte(0);
            loOut.Byte(0xE3);
            loOut.UShort(loCollation.Length);
            loOut.Bytes(loCollation.ToArray());
            TokenWriter loAck = new TokenWriter();
            loAck.Byte(1);
            loAck.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            loAck.BVarChar("Microsoft SQL Server");
            loAck.Bytes(new byte[] { 16, 0, 0, 0 });
            loOut.Byte(0xAD);
            loOut.UShort(loAck.Length);
            loOut.Bytes(loAck.ToArray());
            // The packet size is always 4096, whatever the client asked for in LOGIN7, whereas SQL
            // Server grants the size the client requests within its limits.
            loOut.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
            loOut.Append(Done(0xFD, 0, 0, 0));
            Send(loOut);
        }

        void Batch(byte[] taMessage)
        {
            int liHeaders = BitConverter.ToInt32(taMessage, 0);
            string lsSQL = Encoding.Unicode.GetString(taMessage, liHeaders, taMessage.Length - liHeaders);
            Execute(lsSQL, new Dictionary<string, object>(), false);
        }

        void Rpc(byte[] taMessage)
        {
            Reader loIn = new Reader(taMessage);
            loIn.Position = BitConverter.ToInt32(taMessage, 0);
            // The procedure name or id is skipped, so every RPC is handled as sp_executesql would
            // be: the first parameter is run as the SQL, the second, its declarations, is dropped,
            // and the rest are bound by name; SQL Server would run whichever procedure was named.
            int liNameLength = loIn.UShort();
            if (liNameLength == 0xFFFF)
            {
                loIn.UShort();
            }
            else
            {
                loIn.Chars(liNameLength);
            }
            loIn.UShort();
            List<object> laValues = new List<object>();
            Dictionary<string, object> laParams = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            while (loIn.Position < taMessage.Length)
            {
                string lsName = loIn.Chars(loIn.Byte());
                loIn.Byte();
                object loValue = loIn.Value();
                laValues.Add(loValue);
                if (laValues.Count > 2)
                {
                    laParams[lsName] = loValue;
                }
            }
            Execute(laValues.Count > 0 ? laValues[0] as string : "", laParams, true);
        }

        /// <summary>
        /// Runs the statements and sends their results: a batch ends each statement with DONE,
        /// an RPC with DONEINPROC, then RETURNSTATUS and DONEPROC.
        /// </summary>
        void Execute(string tsSQL, Dictionary<string, object> taParams, bool tbRpc)
        {
            TokenWriter loOut = new TokenWriter();
            byte liDone = tbRpc ? (byte)0xFF : (byte)0xFD;
            List<Result> laResults;
            try
            {
                laResults = m_oEngine.Execute(this, tsSQL ?? "", taParams);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("error: " + ex.Message + " in: " + tsSQL);
                SendError(ex.Message, loOut, tbRpc ? (byte)0xFE : (byte)0xFD);
                return;
            }
            for (int i = 0; i < laResults.Count; i++)
            {
                Result loResult = laResults[i];
                if (loResult.Columns != null)
                {
                    WriteRows(loOut, loResult);
                }
                int liStatus = (loResult.Count >= 0 ? 0x10 : 0) | (tbRpc || i < laResults.Count - 1 ? 0x01 : 0);
                loOut.Append(Done(liDone, liStatus, loResult.Columns != null ? 0xC1 : 0xC3, Math.Max(loResult.Count, 0)));
            }
            // Only a zero return status is sent and output parameters never come back, unlike SQL
            // Server, which returns the procedure's own status and its output values.
            if (tbRpc)
            {
                loOut.Byte(0x79);
                loOut.Int(0);
                loOut.Append(Done(0xFE, 0, 0, 0));
            }
            else if (laResults.Count == 0)
            {
                loOut.Append(Done(0xFD, 0, 0, 0));
            }
            Send(loOut);
        }

        void SendError(string tsMessage, TokenWriter toOut, byte tiDone)
        {
            TokenWriter loError = new TokenWriter();
            // Every failure is reported as error 50000 with severity 16, whatever its cause, where
            // SQL Server gives each error its own number and severity, so a client testing
            // SqlException.Number only ever sees 50000.
            loError.Int(50000);
            loError.Byte(1);
            loError.Byte(16);
            loError.UShort(tsMessage.Length);
            loError.Bytes(Encoding.Unicode.GetBytes(tsMessage));
            loError.BVarChar("standin");
            loError.BVarChar("");
            loError.Int(1);
            toOut.Byte(0xAA);
            toOut.UShort(loError.Length);
            toOut.Bytes(loError.ToArray());
            toOut.Append(Done(tiDone, 0x02, 0, 0));
            Send(toOut);
        }

        static TokenWriter Done(byte tiToken, int tiStatus, int tiCommand, long tiCount)
        {
            TokenWriter loOut = new TokenWriter();
            loOut.Byte(tiToken);
            loOut.UShort(tiStatus);
            loOut.UShort(tiCommand);
            loOut.Bytes(BitConverter.GetBytes(tiCount));
            return loOut;
        }

        static void WriteRows(TokenWriter toOut, Result toResult)
        {
            toOut.Byte(0x81);
            toOut.UShort(toResult.Columns.Count);
            foreach (Column loColumn in toResult.Columns)
            {
                toOut.Int(0);
                // Every column is flagged nullable whatever the table declares, unlike SQL Server,
                // which reports each column's real nullability.
                toOut.UShort(0x0001);
                toOut.Byte(loColumn.Type);
                switch (loColumn.Type)
                {
                    // Text columns always go out as nvarchar(max) with one fixed collation, where
                    // SQL Server reports the declared type, length and collation.
                    case 0xE7: toOut.UShort(0xFFFF); toOut.Bytes(Collation); break;
                    case 0x28: break;
                    default: toOut.Byte(loColumn.Size); break;
                }
                toOut.BVarChar(loColumn.Name);
            }
            foreach (object[] laRow in toResult.Rows)
            {
                toOut.Byte(0xD1);
                for (int i = 0; i < laRow.Length; i++)
                {
                    WriteValue(toOut, toResult.Columns[i], laRow[i]);
                }
            }
        }

        static void WriteValue(TokenWriter toOut, Column toColumn, object toValue)
        {
            if (toValue == null)
            {
                if (toColumn.Type == 0xE7)
                {
                    toOut.Bytes(BitConverter.GetBytes(ulong.MaxValue));
                }
                else
                {
                    toOut.Byte(0);
                }
                return;
            }
            switch (toColumn.Type)
            {
                case 0x26:
                    long liValue = Convert.ToInt64(toValue);
                    toOut.Byte(toColumn.Size);
                    toOut.Bytes(BitConverter.GetBytes(liValue), toColumn.Size);
                    break;
                case 0x68:
                    toOut.Byte(1);
                    toOut.Byte((byte)(Convert.ToBoolean(toValue) ? 1 : 0));
                    break;
                case 0x6D:
                    toOut.Byte(8);
                    toOut.Bytes(BitConverter.GetBytes(Convert.ToDouble(toValue)));
                    break;
                case 0x28:
                    int liDays = (int)(((DateTime)toValue).Date - DateTime.MinValue).TotalDays;
                    toOut.Byte(3);
                    toOut.Bytes(BitConverter.GetBytes(liDays), 3);
                    break;
                case 0x6F:
                    DateTime ldValue = (DateTime)toValue;
                    toOut.Byte(8);
                    toOut.Int((int)(ldValue.Date - new DateTime(1900, 1, 1)).TotalDays);
                    toOut.Int((int)Math.Round(ldValue.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                default:
                    byte[] laText = Encoding.Unicode.GetBytes(Convert.ToString(toValue));
                    toOut.Bytes(BitConverter.GetBytes((ulong)laText.Length));
                    if (laText.Length > 0)
                    {
                        toOut.Int(laText.Length);
                        toOut.Bytes(laText);
                    }
                    toOut.Int(0);
                    break;
            }
        }

        /// <summary>
        /// Reads the parameters of an RPC request.
        /// </summary>
        class Reader
        {
            readonly byte[] m_aData;
            public int Position;

            public Reader(byte[] taData)
            {
                m_aData = taData;
            }

            public byte Byte()
            {
                return m_aData[Position++];
            }
            public int UShort()
            {
                Position += 2;
                return BitConverter.ToUInt16(m_aData, Position - 2);
            }
            public int Int()
            {
                Position += 4;
                return BitConverter.ToInt32(m_aData, Position - 4);
            }
            public byte[] Take(int tiCount)
            {
                byte[] laBytes = new byte[tiCount];
                Array.Copy(m_aData, Position, laBytes, 0, tiCount);
                Position += tiCount;
                return laBytes;
            }
            public string Chars(int tiCount)
            {
                return Encoding.Unicode.GetString(Take(tiCount * 2));
            }

            byte[] Plp()
            {
                ulong liTotal = BitConverter.ToUInt64(Take(8), 0);
                if (liTotal == ulong.MaxValue)
                {
                    return null;
                }
                MemoryStream loData = new MemoryStream();
                int liChunk;
                while ((liChunk = Int()) > 0)
                {
                    loData.Write(Take(liChunk), 0, liChunk);
                }
                return loData.ToArray();
            }

            /// <summary>
            /// One value: its TYPE_INFO, then the data.
            /// </summary>
            public object Value()
            {
                byte liType = Byte();
                switch (liType)
                {
                    case 0x26: case 0x68: case 0x6D: case 0x6F:
                        {
                            Byte();
                            int liLength = Byte();
                            if (liLength == 0)
                            {
                                return null;
                            }
                            byte[] laBytes = Take(liLength);
                            if (liType == 0x68)
                            {
                                return laBytes[0] != 0;
                            }
                            if (liType == 0x6D)
                            {
                                return liLength == 4 ? BitConverter.ToSingle(laBytes, 0) : BitConverter.ToDouble(laBytes, 0);
                            }
                            if (liType == 0x6F)
                            {
                                DateTime ldDate = new DateTime(1900, 1, 1);
                                if (liLength == 4)
                                {
                                    return ldDate.AddDays(BitConverter.ToUInt16(laBytes, 0)).AddMinutes(BitConverter.ToUInt16(laBytes, 2));
                                }
                                return ldDate.AddDays(BitConverter.ToInt32(laBytes, 0)).AddMilliseconds(Math.Round(BitConverter.ToInt32(laBytes, 4) / 0.3));
                            }
                            byte[] laLong = new byte[8];
                            Array.Copy(laBytes, laLong, liLength);
                            long liValue = BitConverter.ToInt64(laLong, 0);
                            return liLength == 1 ? liValue : liLength == 2 ? (short)liValue : liLength == 4 ? (int)liValue : liValue;
                        }
                    case 0x28:
                        {
                            int liLength = Byte();
                            if (liLength == 0)
                            {
                                return null;
                            }
                            byte[] laDays = new byte[4];
                            Array.Copy(Take(3), laDays, 3);
                            return DateTime.MinValue.AddDays(BitConverter.ToInt32(laDays, 0));
                        }
                    case 0x6A: case 0x6C:
                        {
                            Byte();
                            Byte();
                            int liScale = Byte();
                            int liLength = Byte();
                            if (liLength == 0)
                            {
                                return null;
                            }
                            int liSign = Byte();
                            byte[] laBytes = Take(liLength - 1);
                            decimal ldValue = 0;
                            for (int i = laBytes.Length - 1; i >= 0; i--)
                            {
                                ldValue = ldValue * 256 + laBytes[i];
                            }
                            for (int i = 0; i < liScale; i++)
                            {
                                ldValue /= 10;
                            }
                            return liSign == 1 ? ldValue : -ldValue;
                        }
                    case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                        {
                            int liMax = UShort();
                            bool lbBinary = liType == 0xA5 || liType == 0xAD;
                            if (!lbBinary)
                            {
                                Take(5);
                            }
                            byte[] laBytes;
                            if (liMax == 0xFFFF)
                            {
                                laBytes = Plp();
                            }
                            else
                            {
                                int liLength = UShort();
                                laBytes = liLength == 0xFFFF ? null : Take(liLength);
                            }
                            return Decode(liType, laBytes);
                        }
                    case 0x23: case 0x63: case 0x22:
                        {
                            Int();
                            if (liType != 0x22)
                            {
                                Take(5);
                            }
                            int liLength = Int();
                            return Decode(liType, liLength == -1 ? null : Take(liLength));
                        }
                    default:
                        throw new NotSupportedException("Parameter type 0x" + liType.ToString("X2") + " is not supported.");
                }
            }

            static object Decode(byte tiType, byte[] taBytes)
            {
                if (taBytes == null)
                {
                    return null;
                }
                switch (tiType)
                {
                    case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(taBytes);
                    case 0xA5: case 0xAD: case 0x22: return taBytes;
                    default: return Latin1.GetString(taBytes);
                }
            }
        }
    }

    /// <summary>
    /// Builds a token stream, little-endian as TDS wants it but for the pre-login offsets.
    /// </summary>
    public class TokenWriter
    {
        readonly MemoryStream m_oData = new MemoryStream();

        public int Length
        {
            get { return (int)m_oData.Length; }
        }
        public byte[] ToArray()
        {
            return m_oData.ToArray();
        }
        public void Byte(byte tiValue)
        {
            m_oData.WriteByte(tiValue);
        }
        public void Bytes(byte[] taBytes)
        {
            m_oData.Write(taBytes, 0, taBytes.Length);
        }
        public void Bytes(byte[] taBytes, int tiCount)
        {
            m_oData.Write(taBytes, 0, tiCount);
        }
        public void Append(TokenWriter toOther)
        {
            Bytes(toOther.ToArray());
        }
        public void UShort(int tiValue)
        {
            Byte((byte)tiValue);
            Byte((byte)(tiValue >> 8));
        }
        public void UShortBE(int tiValue)
        {
            Byte((byte)(tiValue >> 8));
            Byte((byte)tiValue);
        }
        public void Int(int tiValue)
        {
            Bytes(BitConverter.GetBytes(tiValue));
        }
        public void BVarChar(string tsValue)
        {
            Byte((byte)tsValue.Length);
            Bytes(Encoding.Unicode.GetBytes(tsValue));
        }
        public void EnvChange(byte tiType, string tsNew, string tsOld)
        {
            TokenWriter loChange = new TokenWriter();
            loChange.Byte(tiType);
            loChange.BVarChar(tsNew);
            loChange.BVarChar(tsOld);
            Byte(0xE3);
            UShort(loChange.Length);
            Append(loChange);
        }
    }
}
