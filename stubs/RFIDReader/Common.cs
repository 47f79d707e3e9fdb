// Stand-in for the UHF RFID reader's API (its native library is not in the tree): helpers the callers
// use to read the bytes of a tag report.
using System.Text;

namespace Telbelio.Classes.Db.Utils.RFID.Reader
{
    public static class Common
    {
        /// <summary>count bytes of data from start as upper-case hex, two digits a byte, no separators.</summary>
        public static string BytesToHexString(byte[] data, int start, int count)
        {
            var text = new StringBuilder(count * 2);
            for (int i = start; i < start + count; i++)
                text.Append(data[i].ToString("X2"));
            return text.ToString();
        }

        /// <summary>The unsigned 16-bit value stored little-endian in data[offset] and data[offset + 1].</summary>
        public static ushort U16FromLittleEndianU8s(byte[] data, int offset)
        {
            return (ushort)(data[offset] | (data[offset + 1] << 8));
        }
    }
}
