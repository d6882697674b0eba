using System;
using System.Configuration;
using System.IO;
using System.Linq;
using BRITETO.ProvideBase;

namespace BRITETO.EntLib.Ports
{
    public class USBSettings : IPortSettings
    {
        public string ModelName = "";
        /// <summary>
        /// Picks the printer by model when true, else the Position-th device (from 1).
        /// </summary>
        public bool AutoFind = true;
        public int Position;
        /// <summary>
        /// The folder of the USB printer devices, from the setting UsbPrinterFolder.
        /// </summary>
        public string DeviceFolder = ConfigurationManager.AppSettings["UsbPrinterFolder"];
    }

    /// <summary>
    /// A USB printer: a device in the settings' folder, named after the model or announcing it
    /// in its IEEE 1284 id, or taken by position. A device that can only be written is a USB to
    /// parallel adapter.
    /// </summary>
    public class USBObject : DevicePortObject
    {
        private USBSettings settings;

        public USBObject(USBSettings settings)
        {
            this.settings = settings;
        }

        public override string PortType
        {
            get { return "USB"; }
        }

        public bool IsUsbLPT
        {
            get { return OneWay; }
        }

        protected override string DevicePath
        {
            get
            {
                string[] devices = settings.DeviceFolder != null && Directory.Exists(settings.DeviceFolder)
                    ? Directory.GetFileSystemEntries(settings.DeviceFolder).OrderBy(d => d, StringComparer.Ordinal).ToArray()
                    : new string[0];
                string device = settings.AutoFind
                    ? devices.FirstOrDefault(d => string.Equals(Path.GetFileName(d), settings.ModelName, StringComparison.OrdinalIgnoreCase)
                        || DeviceId(d).Contains("MDL:" + settings.ModelName + ";"))
                    : devices.ElementAtOrDefault(settings.Position - 1);
                if (device == null)
                {
                    // no message: the handler shows that the USB printer cannot be found
                    throw new ExceptionData(new Exception(), null, ExceptionAction.Prompt);
                }
                return device;
            }
        }

        private static string DeviceId(string device)
        {
            string id = "/sys/class/usbmisc/" + Path.GetFileName(device) + "/device/ieee1284_id";
            return File.Exists(id) ? File.ReadAllText(id) : "";
        }
    }
}
