/*
 * Stores the printer connection table as an XML file in the writable application data folder and
 * turns a row's settings text into port settings objects. InitDataTableFromXML creates eight
 * string columns before reading, so a missing file still yields a table with the expected columns.
 * WriteXML saves the schema with the rows so the file reads back into the same shape.
 * SetPortSettingsByConfigureString both fills the settings and rejects malformed text, which is
 * how the configuration form validates before it saves.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net;
using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// The printers' connection table, kept as &lt;tableName&gt;.xml in the per-user folder. Each
    /// row is ID, DriverName, PortType, PortSettings, DisplayInfo ("DriverName | PortType |
    /// PortSettings"), Notes, PortSettingsPos and PortSettingsPosIs. PortSettings is
    /// "port,baud,data bits,parity,stop bits,handshake" for COM, the device for LPT and
    /// "address:port" for TCP/IP; a USB printer is found by its DriverName.
    /// </summary>
    public static class PrinterConnectSettings
    {
        public static string GetXMLFileName(string tableName)
        {
            // The table name is appended with no separator added between it and the folder path.
            return BaseLogger.GetWriteableAppDataPath() + tableName + ".xml";
        }

        public static void InitDataTableFromXML(out DataTable dt, string tableName)
        {
            dt = new DataTable(tableName);
            foreach (string column in new string[] { GlobalConstVar.ColName_ID, GlobalConstVar.ColName_DriverName, GlobalConstVar.ColName_PortType,
                GlobalConstVar.ColName_PortSettings, GlobalConstVar.ColName_DisplayInfo, GlobalConstVar.ColName_Notes,
                GlobalConstVar.ColName_PortSettingsPos, GlobalConstVar.ColName_PortSettingsPosIs })
            {
                dt.Columns.Add(column, typeof(string));
            }
            if (File.Exists(GetXMLFileName(tableName)))
            {
                dt.ReadXml(GetXMLFileName(tableName));
            }
            // Marks the loaded rows as unchanged.
            dt.AcceptChanges();
        }

        public static void WriteXML(DataTable dt, string tableName)
        {
            // Overwrites the existing file with the current rows and their column definitions.
            dt.WriteXml(GetXMLFileName(tableName), XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Fills the settings from their configure string; a malformed string throws
        /// ArgumentException.
        /// </summary>
        public static void SetPortSettingsByConfigureString(IPortSettings settings, string configure, string portSettingsPos, string portSettingsPosIs)
        {
            try
            {
                if (settings is SerialPortSettings)
                {
                    // "COM3,9600,8,None,One,0" gives port COM3, baud rate 9600, 8 data bits,
                    // Parity.None, StopBits.One and handshake 0. The enum names are parsed
                    // case-insensitively, so "none" is also accepted.
                    string[] parts = configure.Split(',');
                    SerialPortSettings st = (SerialPortSettings)settings;
                    st.PortName = parts[0].Trim();
                    st.BaudRate = int.Parse(parts[1]);
                    st.DataBits = int.Parse(parts[2]);
                    st.Parity = (Parity)Enum.Parse(typeof(Parity), parts[3].Trim(), true);
                    st.StopBits = (StopBits)Enum.Parse(typeof(StopBits), parts[4].Trim(), true);
                    st.Handshake = int.Parse(parts[5]);
                    // With fewer than six parts, indexing has already thrown before this check
                    // runs. More than six parts, a blank port, a baud rate of zero or less, data
                    // bits outside 5 to 8, or a handshake outside 0 to 4 are rejected here.
                    if (parts.Length != 6 || st.PortName == "" || st.BaudRate <= 0 || st.DataBits < 5 || st.DataBits > 8 || st.Handshake < 0 || st.Handshake > 4)
                    {
                        throw new FormatException();
                    }
                }
                else if (settings is ParallelPortSettings)
                {
                    ((ParallelPortSettings)settings).PortName = configure.Trim();
                    // A device name that is blank after trimming is rejected.
                    if (configure.Trim() == "")
                    {
                        throw new FormatException();
                    }
                }
                else if (settings is TCPIPSettings)
                {
                    string[] parts = configure.Split(':');
                    TCPIPSettings st = (TCPIPSettings)settings;
                    // IPAddress.Parse also accepts short IPv4 forms such as "10.1". The check
                    // below rejects any address that does not have four dotted parts, and it also
                    // rejects ports outside 1 to 65535.
                    st.IPAddress = IPAddress.Parse(parts[0].Trim()).ToString();
                    st.Port = int.Parse(parts[1]);
                    if (parts.Length != 2 || parts[0].Split('.').Length != 4 || st.Port <= 0 || st.Port > 65535)
                    {
                        throw new FormatException();
                    }
                }
                else if (settings is USBSettings)
                {
                    USBSettings st = (USBSettings)settings;
                    st.ModelName = configure.Trim();
                    // Automatic finding is on unless the flag equals UsbAutoIsN. With it on,
                    // Position is 0 and portSettingsPos is not read; with it off, the position
                    // must parse to at least 1.
                    st.AutoFind = portSettingsPosIs != GlobalConstVar.UsbAutoIsN;
                    st.Position = st.AutoFind ? 0 : int.Parse(portSettingsPos);
                    if (st.ModelName == "" || (!st.AutoFind && st.Position < 1))
                    {
                        throw new FormatException();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including FormatException, IndexOutOfRangeException and
                // OverflowException, is rethrown as ArgumentException. The message carries the
                // configure text and the original is kept as the inner exception.
                throw new ArgumentException(ResourceMine.parameterError + " " + configure, ex);
            }
        }
    }
}
