/*
 * Holds one shared set of FTP connection values: host address, port, login, device details, remote
 * file path and the requested operation. Other code fills these in and reads them back. Instance
 * hands out a single object that is created on first use, so code that goes through it sees the
 * same values. Nothing here opens a connection; IsFtpConnectSuccess is only a flag that callers
 * set. The setters do no checking, so null or empty strings are stored as given.
 */
namespace ZenvaRen.Common
{
    public class FtpConnectPara
    {
        #region 单件模式
        /// <summary>
        /// 定义静态的单例对象
        /// </summary>
        private static FtpConnectPara _instance;
        /// <summary>
        /// 定义一个object用于锁住下面代码使用
        /// </summary>
        private static readonly object _lockObj = new object();
        /// <summary>
        /// The outer null check skips the lock once the object exists. The inner check, run under
        /// the lock, stops two threads that both saw null from each creating their own instance.
        /// </summary>
        public static FtpConnectPara Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObj)
                    {
                        if (_instance == null)
                        {
                            _instance = new FtpConnectPara();
                        }
                    }
                }

                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Starts false and changes only when a caller assigns it; nothing here resets it between
        /// connection attempts.
        /// </summary>
        private bool isFtpConnectSuccess;
        public bool IsFtpConnectSuccess
        {
            get { return isFtpConnectSuccess; }
            set { isFtpConnectSuccess = value; }
        }

        private string ftpQrCode;
        public string FtpQrCode
        {
            get { return ftpQrCode; }
            set { ftpQrCode = value; }
        }

        private string deviceModel;
        public string DeviceModel
        {
            get { return deviceModel; }
            set { deviceModel = value; }
        }

        private string ipAdress;
        public string IpAdress
        {
            get { return ipAdress; }
            set { ipAdress = value; }
        }

        /// <summary>
        /// The port defaults to 2121 until a caller overrides it. Any int is accepted, with no
        /// check against the 1–65535 TCP range.
        /// </summary>
        private int ftpPort=2121;
        public int FtpPort
        {
            get { return ftpPort; }
            set { ftpPort = value; }
        }

        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string passWord="<FTP_PASSWORD>";
        public string PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }

        private string deviceSystem;
        public string DeviceSystem
        {
            get { return deviceSystem; }
            set { deviceSystem = value; }
        }

        private string deviceIMEI;
        public string DeviceIMEI
        {
            get { return deviceIMEI; }
            set { deviceIMEI = value; }
        }

        private string ftpFilePath;
        public string FtpFilePath
        {
            get { return ftpFilePath; }
            set { ftpFilePath = value; }
        }

        private string ftpOperateType;
        public string FtpOperateType
        {
            get { return ftpOperateType; }
            set { ftpOperateType = value; }
        }

        private string ftpGetFileName;
        public string FtpGetFileName
        {
            get { return ftpGetFileName; }
            set { ftpGetFileName = value; }
        }
    }
}
