// Stand-in for the UHF RFID reader's API (its native library is not in the tree): the result codes
// and report command codes the callers compare with. The numbers are the stand-in's own; success is 0.
namespace Telbelio.Classes.Db.Utils.RFID.Reader
{
    public static class Reader
    {
        public static class Device
        {
            public enum ERR : uint
            {
                RESULT_OK = 0
            }

            /// <summary>What a report passed to the callback answers.</summary>
            public enum CommandType : uint
            {
                CMD_CONN_READER = 1,
                CMD_Inventory_G2 = 2,
                CMD_REAL_INVENTORY = 3,
                CMD_FAST_SWITCH_ANT_INVENTORY = 4
            }
        }
    }

    public enum ERROR_CODE : uint
    {
        MT_OK_ERR = 0
    }

    /// <summary>What a report passed to the callback answers.</summary>
    public enum Command : uint
    {
        CMD_GET_READER_VERSION = 1,
        CMD_CONNECT_REPORT = 2,
        CMD_REALTIME_INVENTORY = 3,
        CMD_AUTO_INVENTORY = 4
    }
}
