/*
 * Decides at startup which license pack and feature options the program runs with, writing the
 * results into static fields of Telbelio.Program and FrParameters. _a_g_protectAria first looks
 * for a removable drive labelled ZMD24 and, if one is present, matches USB disk serial numbers
 * read through WMI against rows of my_db. If that fails, it reads a serial and a name from my_db
 * and accepts them when a value under HKCU\Console with that name equals the serial. If both fail,
 * it writes fixed demo values and loads options for the serial "DEMO". Several helpers that toggle
 * attributes and access rules on a ZomoroD24 folder, or read a two-line file, are not called from
 * the methods here.
 */
using System;




using System.Data;

using System.Management;

namespace WelriBex
{
    public class aria
    {
        public aria()
        {
        }
        #region " Serial no "
        /// <summary>
        /// Returns the serial of the last USB disk WMI enumerates, or "NULL" when there is none.
        /// </summary>
        public string _a_G_GetSerial()
        {
            return _f_getDB();
        }
        #endregion " -------- "

        #region " Aria protection "
        /// <summary>
        /// The result is always true, whichever path succeeds; callers learn the outcome only from
        /// the static fields it sets.
        /// </summary>
        public bool _a_g_protectAria()
        {
            string AppPack = "GL";
            string DBSerial = "";
            string DBRegName = "";

            bool myOK = false;
            try
            {
                // When no exception occurs, _PackNumber and _typeZomorodLicence are set here even
                // if the drive check failed; the later paths overwrite them. Options have already
                // been loaded inside _isReadZmD before _typeZomorodLicence is assigned, so their
                // "#0$" test sees the field's earlier value.
                myOK = _isReadZmD(ref AppPack);
                Telbelio.Program._PackNumber = AppPack;
                Telbelio.Program._typeZomorodLicence = "5005$";
            }
            catch { myOK = false; }
            if (!myOK)
            {
                try
                {
                    _f_getDB(ref DBSerial, ref DBRegName, ref AppPack);
                    // _f_getDB's return value is not used; the registry comparison alone decides
                    // myOK, with whatever serial and name it produced.
                    myOK = _f_isGetRegistryUserOK(DBRegName, DBSerial);
                    Telbelio.Program._PackNumber = AppPack;
                    Telbelio.Program._typeZomorodLicence = "5005$";
                    if (myOK)
                    {
                        // The first letter of the registry name picks _NumberSanadNo: A gives 0, B
                        // 1000, C 2000, D 3000, E 4000, and anything else 100. An empty name makes
                        // Substring throw, which the catch turns into myOK = false.
                        string myZomoPack = DBRegName.Substring(0, 1);
                        switch (myZomoPack)
                        {
                            case "A":
                                Telbelio.Program._NumberSanadNo = 0;
                                break;
                            case "B":
                                Telbelio.Program._NumberSanadNo = 1000;
                                break;
                            case "C":
                                Telbelio.Program._NumberSanadNo = 2000;
                                break;
                            case "D":
                                Telbelio.Program._NumberSanadNo = 3000;
                                break;
                            case "E":
                                Telbelio.Program._NumberSanadNo = 4000;
                                break;
                            default:
                                Telbelio.Program._NumberSanadNo = 100;
                                break;
                        }
                    }

                }
                catch { myOK = false; }
            }

            // _typeZomorodLicence is set to "#0$" before the options are loaded, so every branch
            // in _f_getOptionsZmD24 takes the "#0$" condition and all six option flags end up
            // true.
            if (!myOK)
            {
                Telbelio.Program._PackNumber = "GL++";
                Telbelio.Program._typeZomorodLicence = "#0$";
                _f_getOptionsZmD24("DEMO");
            }
            return true;
        }
         /// <summary>
         /// True only when the labelled drive exists and a USB disk serial matches my_db.
         /// </summary>
         private bool _isReadZmD(ref string Pack)
        {
            string FlashDirver = _f_getFlashDriver();
            if (!_f_TsTZMD(FlashDirver, ref Pack))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the first removable drive labelled ZMD24, as DriveInfo.Name (e.g. "E:\"), or the
        /// sentinel "NULL". Reading VolumeLabel throws on drives that are not ready, so each drive
        /// gets its own try and the loop moves on.
        /// </summary>
        private string _f_getFlashDriver()
        {
            System.IO.DriveInfo[] Drid = System.IO.DriveInfo.GetDrives();
            foreach (System.IO.DriveInfo D in Drid)
            {
                try
                {
                    if ((D.DriveType == System.IO.DriveType.Removable) && (D.VolumeLabel == "ZMD24"))
                    {
                        return D.Name.Trim();
                    }
                }
                catch { }
            }
            return "NULL";
        }
        /// <summary>
        /// Only the drive's presence is tested here. The serial check that follows covers every USB
        /// disk, not specifically the labelled one.
        /// </summary>
        private bool _f_TsTZMD(string FlashDirver, ref string Pack)
        {
            if (FlashDirver != "NULL")
                return _f_getDB(ref Pack);
            else
                return false;
        }
        
        /// <summary>
        /// Each pass overwrites DBSerial, so with two USB disks the second one's serial is
        /// returned. A disk whose SerialNumber is null makes ToString throw, and the exception
        /// leaves this method.
        /// </summary>
        private string _f_getDB()
        {
            string SerialNo;
            string DBSerial = "NULL";
            ManagementObjectSearcher mosDisks = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE InterfaceType='USB'");
            foreach (ManagementObject moDisk in mosDisks.Get())
            {
                ManagementObject partition = new ManagementObject("Win32_PhysicalMedia.Tag='" + moDisk["DeviceID"] + "'");
                String Serial = (string)partition["SerialNumber"];
                SerialNo = Serial.ToString().Trim() + "";
                DBSerial = SerialNo;
            }
            return DBSerial;
        }
        /// <summary>
        /// Stops at the first USB disk whose serial _a_G_selectIS accepts, loading that row's pack
        /// and options. It returns false when no disk matches or there are no USB disks.
        /// </summary>
        private bool _f_getDB(ref string myPack)
        {
            string SerialNo;
            string DBSerial = "NULL";
            string strSQL = "";
            ManagementObjectSearcher mosDisks = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE InterfaceType='USB'");
            foreach (ManagementObject moDisk in mosDisks.Get())
            {
                ManagementObject partition = new ManagementObject("Win32_PhysicalMedia.Tag='" + moDisk["DeviceID"] + "'");
                String Serial = (string)partition["SerialNumber"];
                SerialNo = Serial.ToString().Trim() + "";
                DBSerial = SerialNo;

                // Single quotes in the serial are doubled to keep the SQL literal well formed, and
                // RTRIM ignores trailing spaces stored in serial_no.
                strSQL = "SELECT COUNT(*) FROM my_db WHERE RTRIM(serial_no)='" + SerialNo.Replace("'", "''") + "'";
                if (new Telbelio.Classes.PUB.DB._a_C_mydbAccess()._a_G_selectIS(strSQL))
                {
                    myPack = _f_getPackZmD24(SerialNo);
                    _f_getOptionsZmD24(SerialNo);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// An empty result from the first query returns false and leaves Regname and Pack
        /// untouched. Otherwise the name comes from moaref for that serial, and the pack and
        /// options are loaded as on the USB path.
        /// </summary>
        private bool _f_getDB(ref string SerialNo, ref string Regname,ref string Pack)
        {
            string strSQL = "SELECT serial_no FROM my_db ";
            SerialNo = new Telbelio.Classes.PUB.DB._a_C_mydbAccess()._a_G_selectMax(strSQL);
            if (SerialNo == "")
                return false;
            else
            {
                strSQL = "SELECT moaref FROM my_db WHERE RTRIM(serial_no)='" + SerialNo.Replace("'", "''") + "'";
                Regname = new Telbelio.Classes.PUB.DB._a_C_mydbAccess()._a_G_selectMax(strSQL);
                Pack = _f_getPackZmD24(SerialNo);
                _f_getOptionsZmD24(SerialNo);
                return true;
            }
        }
        /// <summary>
        /// A null serial is treated as empty. If the query throws, "SL+" is returned as the pack.
        /// </summary>
        private string _f_getPackZmD24(string Serial)
        {
            //zmd_pack
            string strSQL = "SELECT zmd_pack FROM my_db WHERE RTRIM(serial_no)='" + (Serial ?? "").Replace("'", "''") + "'";
            try
            {
                return new Telbelio.Classes.PUB.DB._a_C_mydbAccess()._a_G_selectMax(strSQL);
            }
            catch { return "SL+"; }
        }
        /// <summary>
        /// Sets six flags from the first row, in column order: bar_jew to BarcodeVitrin, bar_kar to
        /// BarcodeKargah, arz to Arz, net to Network, sms to SmSCrm and kar to Kargah. A flag is
        /// true when its column reads "1" or _typeZomorodLicence is "#0$". If Fill fails, dt stays
        /// empty.
        /// </summary>
        private void _f_getOptionsZmD24(string Serial)
        {
            string strSQL = "SELECT bar_jew,bar_kar,arz,net,sms,kar FROM my_db WHERE RTRIM(serial_no)='" + (Serial ?? "").Replace("'", "''") + "'";
            DataTable dt = new DataTable();
            try
            {
                new Telbelio.Classes.PUB.DB._a_C_mydbAccess()._a_G_selectAdapter(strSQL).Fill(dt);
            }
            catch {}
            try
            {
                // With no row, indexing Rows[0] throws and the catch applies the license-only
                // rule. For example, a row of "1","0" under any other license gives Vitrin true
                // and Kargah barcode false.
                if (dt.Rows[0][0].ToString()== "1" || (Telbelio.Program._typeZomorodLicence == "#0$"))
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeVitrin = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeVitrin = false;
            }
            catch {
                if (Telbelio.Program._typeZomorodLicence == "#0$")
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeVitrin = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeVitrin = false;
            }
            try
            {
                if (dt.Rows[0][1].ToString() == "1" || (Telbelio.Program._typeZomorodLicence == "#0$"))
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeKargah = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeKargah = false;
            }
            catch {
                if (Telbelio.Program._typeZomorodLicence == "#0$")
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeKargah = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionBarcodeKargah = false;
            }
            try
            {
                if (dt.Rows[0][2].ToString() == "1" || (Telbelio.Program._typeZomorodLicence == "#0$"))
                    Telbelio.Menu.Utils.FrParameters._OP_OptionArz = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionArz = false;
            }
            catch
            {
                if (Telbelio.Program._typeZomorodLicence == "#0$")
                    Telbelio.Menu.Utils.FrParameters._OP_OptionArz = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionArz = false;
            }
            try
            {
                if (dt.Rows[0][3].ToString() == "1" || (Telbelio.Program._typeZomorodLicence == "#0$"))
                    Telbelio.Menu.Utils.FrParameters._OP_OptionNetwork = true;
                else    
                    Telbelio.Menu.Utils.FrParameters._OP_OptionNetwork = false;
            }
            catch
            {
                if (Telbelio.Program._typeZomorodLicence == "#0$")
                    Telbelio.Menu.Utils.FrParameters._OP_OptionNetwork = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionNetwork = false;
            }
            try
            {
                if (dt.Rows[0][4].ToString() == "1" || (Telbelio.Program._typeZomorodLicence == "#0$"))
                    Telbelio.Menu.Utils.FrParameters._OP_OptionSmSCrm = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionSmSCrm = false;
            }
            catch
            {
                if (Telbelio.Program._typeZomorodLicence == "#0$")
                    Telbelio.Menu.Utils.FrParameters._OP_OptionSmSCrm = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionSmSCrm = false;
            }
            try
            {
                if (dt.Rows[0][5].ToString() == "1" || (Telbelio.Program._typeZomorodLicence == "#0$"))
                    Telbelio.Menu.Utils.FrParameters._OP_OptionKargah = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionKargah = false;
            }
            catch
            {
                if (Telbelio.Program._typeZomorodLicence == "#0$")
                    Telbelio.Menu.Utils.FrParameters._OP_OptionKargah = true;
                else
                    Telbelio.Menu.Utils.FrParameters._OP_OptionKargah = false;
            }
        }
        /// <summary>
        /// Removes an Everyone full-control deny rule from the ZomoroD24 folder first, then clears
        /// its system and hidden attributes through a hidden cmd. Any exception returns false.
        /// </summary>
        private bool _f_OpenZMD(string FlashDirver)
        {
            try
            {
                System.Security.SecureString mypwd = new System.Security.SecureString();
                mypwd.InsertAt(0, 'P');
                mypwd.InsertAt(1, 'W');
                mypwd.InsertAt(2, 'D');
                mypwd.InsertAt(3, '0');
                mypwd.InsertAt(4, '0');
                // FlashDirver comes from DriveInfo.Name and already ends in a backslash, so this
                // path contains a doubled separator, which Windows accepts.
                string user = FlashDirver + "\\ZomoroD24";
                string everyoneAccount = "Everyone";
                System.Security.AccessControl.DirectorySecurity directorySecurity = System.IO.Directory.GetAccessControl(user);
                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(everyoneAccount,
                        System.Security.AccessControl.FileSystemRights.FullControl,
                        System.Security.AccessControl.AccessControlType.Deny);
                directorySecurity.RemoveAccessRule(rule);
                System.IO.Directory.SetAccessControl(user, directorySecurity);

                System.Diagnostics.ProcessStartInfo myinfo1 = new System.Diagnostics.ProcessStartInfo("cmd");
                myinfo1.Password = mypwd;
                myinfo1.UseShellExecute = false;
                myinfo1.RedirectStandardError = true;
                myinfo1.RedirectStandardInput = true;
                myinfo1.RedirectStandardOutput = true;
                myinfo1.CreateNoWindow = true;
                myinfo1.ErrorDialog = false;
                myinfo1.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process proc1 = System.Diagnostics.Process.Start(myinfo1);
                System.IO.StreamWriter myStreamWriter1 = proc1.StandardInput;
                if (myStreamWriter1 != null)
                    myStreamWriter1.WriteLine("attrib -s -h \"" + FlashDirver + "\\ZomoroD24\"");
                // attrib receives its command on standard input; the shell is given one second and
                // then killed rather than told to exit.
                System.Threading.Thread.Sleep(1000);
                proc1.Kill();
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Mirror of _f_OpenZMD in reverse order: the attributes are set back to system and hidden
        /// first, and only afterwards is the Everyone deny rule added to the folder.
        /// </summary>
        private bool _f_CloseZMD(string FlashDirver)
        {
            try
            {
                System.Security.SecureString mypwd = new System.Security.SecureString();
                mypwd.InsertAt(0, 'P');
                mypwd.InsertAt(1, 'W');
                mypwd.InsertAt(2, 'D');
                mypwd.InsertAt(3, '0');
                mypwd.InsertAt(4, '0');
                System.Diagnostics.ProcessStartInfo myinfo = new System.Diagnostics.ProcessStartInfo("cmd");
                myinfo.Password = mypwd;
                myinfo.UseShellExecute = false;
                myinfo.RedirectStandardError = true;
                myinfo.RedirectStandardInput = true;
                myinfo.RedirectStandardOutput = true;
                myinfo.CreateNoWindow = true;
                myinfo.ErrorDialog = false;
                myinfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process proc = System.Diagnostics.Process.Start(myinfo);
                System.IO.StreamWriter myStreamWriter = proc.StandardInput;
                if (myStreamWriter != null)
                    myStreamWriter.WriteLine("attrib +s +h \"" + FlashDirver + "\\ZomoroD24\"");
                System.Threading.Thread.Sleep(1000);
                proc.Kill();
                string user = FlashDirver + "\\ZomoroD24";
                string everyoneAccount = "Everyone";
                System.Security.AccessControl.DirectorySecurity directorySecurity = System.IO.Directory.GetAccessControl(user);
                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(everyoneAccount,
                        System.Security.AccessControl.FileSystemRights.FullControl,
                        System.Security.AccessControl.AccessControlType.Deny);
                // AddAccessRule merges this deny entry into the folder's existing rules, and
                // SetAccessControl writes the combined list back to the folder.
                directorySecurity.AddAccessRule(rule);
                System.IO.Directory.SetAccessControl(user, directorySecurity);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks for happy.zmd inside the ZomoroD24 folder on the given drive.
        /// </summary>
        private bool _f_isFileZMD(string FlashDirver)
        {
            if (!System.IO.File.Exists(FlashDirver + "\\ZomoroD24\\happy.zmd"))
                return false;
            else
                return true;
        }
        private string[] _f_ReadDataFileZMD(string FlashDirver)
        {
            string[] Serial_Regname = new string[2];
            // No separator is added before ZomoroD24, so FlashDirver must end in a backslash, as
            // drive names from _f_getFlashDriver do.
            Serial_Regname = _a_g_readFieldTxtFile(FlashDirver + "ZomoroD24\\happy.zmd");
            return Serial_Regname;
        }
        /// <summary>
        /// Opens HKCU\Console writable and compares the value named RegName with Serial exactly and
        /// case-sensitively. A missing key or value gives null, which throws and yields false.
        /// </summary>
        private bool _f_isGetRegistryUserOK(string RegName, string Serial)
        {
            bool myOk = false;
            string DBSerial = "";
            try
            {
                //CURRENT_USER\Console\RegName (SERIAL-NUMBER)
                Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Console", true);
                DBSerial = myKey.GetValue(RegName).ToString();
                if (DBSerial == Serial)
                    myOk = true;
            }
            catch { myOk = false; }
            return myOk;
        }
        /// <summary>
        /// Returns one string per line: line one in field[0] and line two in field[1]. A third line
        /// indexes field[2] and throws. A one-line file leaves field[1] null, as does an empty
        /// second line, because no character is ever appended.
        /// </summary>
        public string[] _a_g_readFieldTxtFile(string myFileName)
        {
            System.IO.StreamReader sr = new System.IO.StreamReader(myFileName);
            string line;
            int j = 0;
            string[] field = new string[2];
            int TotKar = 0;

            while ((line = sr.ReadLine()) != null)
            {
                j = 0;
                while (line.Length > j)
                {
                    // Appending to a null element starts the string from empty, so each field ends
                    // up equal to its whole line.
                    field[TotKar] += line[j];
                    j += 1;
                }
                TotKar += 1;
            }
            sr.Close();
            return field;
        }
        #endregion
    }
}
