// Stand-in for the UHF RFID reader's API (its native library is not in the tree): no reader can be
// reached here, so Connect reports the reader as not found and leaves the handle zero, and every call
// on a zero handle reports "not connected". Success is 0, as the callers check.
using System;

namespace Telbelio.Classes.Db.Utils.RFID.Reader
{
    public static class ReaderAPI
    {
        /// <summary>No reader answered at the address the connection string names.</summary>
        private const uint ReaderNotFound = 1;

        /// <summary>The handle is not that of an open reader.</summary>
        private const uint NotConnected = 2;

        /// <summary>Called by the reader for each report: reader id, command code, report bytes and their length.</summary>
        public delegate void UHFReaderReportCallback(byte readerId, uint cmdCode, IntPtr data, uint dataLen);

        public enum SessionType : byte
        {
            Session_S1 = 1
        }

        /// <summary>
        /// Opens the reader the connection string names (e.g. "CommType = COM; ComPath =COM3; ..."). None
        /// is found here: handle is set to zero and ReaderNotFound returned.
        /// </summary>
        public static uint UHFReader_Connect(ref IntPtr handle, string devInfo, uint devInfoLen, UHFReaderReportCallback callback)
        {
            handle = IntPtr.Zero;
            return ReaderNotFound;
        }

        /// <summary>Releases the handle. No reader is ever opened here, so it is only zeroed.</summary>
        public static uint UHFReader_Close(ref IntPtr handle)
        {
            handle = IntPtr.Zero;
            return NotConnected;
        }

        public static uint UHFReader_Inventory(IntPtr handle, byte readerId)
        {
            return NotConnected;
        }

        public static uint UHFReader_SetAutoReadParams(IntPtr handle, byte readerId, byte param1, byte param2, byte param3, byte[] option, uint optionLen)
        {
            return NotConnected;
        }

        public static uint UHFReader_StartAutoRead(IntPtr handle, byte readerId)
        {
            return NotConnected;
        }

        public static uint UHFReader_StopAutoRead(IntPtr handle, byte readerId)
        {
            return NotConnected;
        }
    }
}
