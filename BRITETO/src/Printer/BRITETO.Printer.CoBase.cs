/*
 * Abstract base keeping nine int feature flags, each commented as 0 for unavailable and 1 for
 * available. The constructor runs ResetPara, so every flag starts at 0, and ResetPara can be
 * called again later to zero them all. ResetPara is not virtual, so the CoBase constructor always
 * runs this version, even for a subclass that declares its own ResetPara.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// 配置参数,类,公共部分的共通数据
    /// </summary>
    public abstract class CoBase
    {
        public CoBase()
        {
            ResetPara();
        }
        public void ResetPara()
        {
            IsbtnHardwareInfo = 0;
                IsButtonIDSN = 0;
                IsbtnFactorySetting = 0;
                SetCutterMode = 0;
                IsbtnCheckCRC = 0;
                IsbtnDevicePara = 0;
                SetSensorFeed = 0;
                IsbtnSetBTFunction = 0;
                IsbtnEthernetSetting = 0;
        }

                public int IsbtnHardwareInfo { get; set; }//0不可用，1可用
                public int IsButtonIDSN { get; set; }//0不可用，1可用
                public int IsbtnFactorySetting { get; set; }//0不可用，1可用
                public int SetCutterMode { get; set; }//0不可用，1可用
                public int IsbtnCheckCRC { get; set; }//0不可用，1可用
                public int IsbtnDevicePara { get; set; }//0不可用，1可用
                public int SetSensorFeed { get; set; }//0不可用，1可用
                public int IsbtnSetBTFunction { get; set; }//0不可用，1可用
                public int IsbtnEthernetSetting { get; set; }//0不可用，1可用
    }
}
