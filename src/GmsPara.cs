/*
 * Holds process-wide settings as public static mutable fields, plus plain data holder classes that
 * only store what is assigned to them. CommonPara fields are set by their initializers when the
 * type is first initialized. Any code can then read or overwrite them, so they act as shared state
 * with no locking or validation. The OS description is built during that initialization by reading
 * a registry key and appending Environment.OSVersion.ServicePack. If that key or value is absent,
 * the chained call throws and the first use of CommonPara fails with TypeInitializationException.
 * The enums give fixed numeric codes, and the remaining classes are field-backed property bags
 * without logic.
 */
using System;
using System.Management;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Web.Script.Serialization;

using System.Security.Principal;
using Microsoft.Win32;

namespace ZenvaRen.Common
{
    public class CommonPara
    {
        /// <summary>
        /// Has no initializer, so it stays DateTime.MinValue until some caller assigns it; reading
        /// it earlier gives that minimum date rather than an error.
        /// </summary>
        public static DateTime StartAppTime;
        

        //IO过程中的基本变量，加密密码，播放器脚本，参数文件名
        public static string GraphEditorScript = "GraphEditorScript";
        /// <summary>
        /// Plain static strings, not const, so any code can replace them at run time and every
        /// later reader sees the new value.
        /// </summary>
        public static string GraphEditorPara = "GraphEditorPara";
        public static string GMSPackagePwd = "<package-password>";

       
     

        //编辑图电影的过滤条件
        public static int LastEditPageNum = 1;
        public static int FinishCount = -1;

     
        /// <summary>
        /// Page counts start at zero and the time strings start as empty strings rather than null,
        /// so code reading them before any assignment gets those values and needs no null check.
        /// </summary>
        public static int TotalPageNum = 0;
        public static string CreatTime = "";

       
        public static string LastEditTime = "";
        public static int LastReadPageNum = 0;

      
        //本地主体文件识别条件
        public static bool IsDoOperate = false;
        public static bool IsFaceFormShow = false;
        public static bool IsSelectTypeFormShow = false;

       
        /// <summary>
        /// Starts as an empty string; nothing in this file computes it, so it only changes when
        /// other code assigns it.
        /// </summary>
        public static string FilmIntroMD5 = "";

        //标记是否在线编辑电影
       
        public static bool IsEditorToTrans = false;
        public static bool IsOfflineEdit = false;

       
        public static bool IsTransFileFinish = false;

      
        public static bool IsUserJumpToMovieShow = false;

        //判断是创建新电影文件还是编辑已有电影文件
        
        public static bool IsCreatNewMovie = true;
        /// <summary>
        /// Empty until a selection is stored; combined with IsCreatNewMovie defaulting to true, the
        /// initial state reads as creating a new movie with no online id chosen.
        /// </summary>
        public static string UserSelOnlineMovieId = "";

        //网络异常错误
       
        public static string PostGetErrInfor = "";

        
       
        public static string CheckEmailAutoPwd = "<check-email-password>";


        //主程序目录记录
       
        public static string GmDocumentPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + "MineRex Files";
        /// <summary>
        /// Both directory paths are computed once, when CommonPara is initialized. The document
        /// path joins the user's Personal folder to a fixed subfolder with a backslash. This field
        /// copies Environment.CurrentDirectory at that moment, so a later change of the working
        /// directory does not change it.
        /// </summary>
        public static string GmAppStartPath = System.Environment.CurrentDirectory;

     
        /// <summary>
        /// Members have explicit values 0, 1 and 2, so default(FilmType) is Movie and an int
        /// received from elsewhere maps straight onto these names when cast.
        /// </summary>
        public enum FilmType
        {
            Movie = 0,
            SingleTV = 1,
            SeasonTV = 2
        }

        /// <summary>
        /// Numbering starts at 1, so default(SendVerifyEmailType) is 0 and matches no named member;
        /// a value left unset is distinguishable from RegistVerify.
        /// </summary>
        public enum SendVerifyEmailType : int
        {
            RegistVerify = 1,
            FindPwdVerify = 2,
            ChangeEmailVerify = 3
        }

        //天气信息类
        public enum WeatherType: int
        {
            /// <summary>
            /// Values run without gaps from 0 to 32, giving 33 members. A cast like (WeatherType)33
            /// still succeeds without error, but it has no name, so ToString returns "33".
            /// </summary>
            Sunny = 0,
            Cloudy = 1,
            Overcast = 2,
            Shower = 3,
            TShower = 4,
            STShower = 5,
            Sleet = 6,
            LRain = 7,
            MRain = 8,
            BRain = 9,
            SRain = 10,
            BSRain = 11,
            SSRain = 12,
            SnowShower = 13,
            LSnow = 14,
            MSnow = 15,
            BSnow = 16,
            SSnow = 17,
            Fog = 18,
            DRain = 19,
            SandStorm = 20,
            LTMRain = 21,
            MTBRain = 22,
            BTSRain = 23,
            STBSRain = 24,
            BSTSSRain = 25,
            LTMSnow = 26,
            MTBSnow = 27,
            BTSSnow = 28,
            Dust = 29,
            Sand = 30,
            SSandStorm = 31,
            Haze = 32
        }
        /// <summary>
        /// Endpoint addresses are mutable static strings; nothing in this file reads them, so
        /// callers pick them up by field name. Most share one versioned interface path, while the
        /// movie-show and zone groups use a different path layout.
        /// </summary>
        public static string UpdatePostUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_GetUpdateInfo.php";
        public static string AppCollectUserInforUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_ReportUser.php";
        public static string UserReportUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_M_Feedback.php";
        public static string GetLoginQrKeyUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_QrcodeIn.php";
        public static string UserQrLoginUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_QrcodeCkLogin.php";
        public static string EmailLoginUrl = "https://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_EmailLogin.php";
        public static string RegistUrl = "https://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_SignNewUser.php";
        public static string CheckNickNameUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_CkNickname.php";
        public static string CheckEmailUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_CkEmail.php";
        public static string SendVerifyEmailUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_SendVerifyEmail.php";
        public static string ChangeEmailUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_ChangeEmail.php";
        public static string ChangePwdUrl = "https://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_ChangePassword.php";
        public static string CheckVerifyEmailUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_VerifyEmail.php";

        public static string GetSkinListUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_S_SkinListNew.php";

        public static string QiniuTokenGetUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_GetQiniuUploadToken.php";

        /// <summary>
        /// These four movie-show endpoints differ from the rest only in their last path segment.
        /// </summary>
        public static string MovieShowByIdUrl = "http://api.service.example/gmapi/design/movie/get_detail";
        public static string MovieShowRandomUrl = "http://api.service.example/gmapi/design/movie/get_random_movie";
        public static string MovieShowListUrl = "http://api.service.example/gmapi/design/movie/get_list";
        public static string MovieShowScriptUrl = "http://api.service.example/gmapi/design/movie/get_script";
       
       
        public static string MovieDoubanLinkUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_CreatWithDb.php";
        public static string MovieNoneLinkUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_CreatWithNew.php";
        


        public static string ReportMovieFinishCountUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_ReportPercent.php";
        public static string GiveUpEditMovieUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_GiveUpWork.php";

        public static string SetupMovieUploadUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_SetUpUpload1.php";
        
        /// <summary>
        /// The image upload address uses a different host from the other endpoints, so changing the
        /// API host alone does not move it.
        /// </summary>
        public static string MovieUploadImageUrl ="http://images.service.example/gms_works/interface/PCM_W_UploadPic.php";

        public static string CleanMovieFileUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_CleanWorkKey1.php";

        public static string GetUserFileUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_MyWorksBySort1.php";

        public static string CreatMovieFileUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_CreatWithInput.php";

        public static string OperateMovieFileUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_WorkOperate.php";

        public static string ReplayOfflineReasonUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_ReplayVerifier.php";

        public static string SearchDbInforUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_SearchDbMovie.php";

        public static string GetMovieDoingInforUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_GetDbRelatedInfo.php";
        public static string ScoreOnlineMovieUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_Grade.php";
        public static string UrgeOnlineMovieUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_UrgeVerify.php";
        public static string DeleteEditMovieUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_DeleteWorkKey.php";

        public static string GetUserMovieNumUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_MyWorksCount.php";

        public static string GetEditMovieInforUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_GetWorkByWorkId.php";
        public static string UpdateEditMovieInforUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_UpdateWork.php";

        public static string GetGmsUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_GetUrl.php";
        public static string DownloadOfflineFileUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_DownloadWork.php";
        public static string FileIntroAndQiniuUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_InsertPicMsg1.php";

        /// <summary>
        /// The zone endpoints share the same path layout as the movie-show group.
        /// </summary>
        public static string GetIpWebUrl = "http://api.service.example/gmapi/zone/get_url";
        public static string GetZoneUrl = "http://api.service.example/gmapi/zone/get_zone";
        public static string GetIpAdressUrl = "http://api.service.example/gmapi/zone/get_ip";

        public static string UpdateUserLocationUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_L_ReportUserArea.php";
        public static string UserMovieFileCheckUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_W_CheckWorkOwn.php";

        //FTP连接密匙获取
        public static string GetFtpQrKeyUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_F_QrcodeClick.php";
        public static string GetFtpMobileConnectUrl = "http://api.service.example/gmspanel/interface/zh-cn/3.1/PCM_F_GetMobileInfo.php";

        //加密密钥&内部版本号
        public static string EncryptKey = "<encrypt-key>";

        /// <summary>
        /// InternalVersion and IsTestVersion are static fields rather than const, so other
        /// assemblies read the current value at run time instead of a value baked in when they
        /// compile.
        /// </summary>
        public static int InternalVersion = 19;
        public static bool IsTestVersion = false;

        //系统类型
        public static string OsVersion = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion").GetValue("ProductName").ToString() + " " + System.Environment.OSVersion.ServicePack;

        //不在启动时，检查是否存在程序更新
        public static bool IsUpdate = true;

        //记录程序更新检查
        public static bool IsUpdateSuccess = false;

        //判断主窗口状态
        public static bool IsMainForm = true;
    }


    /// <summary>
    /// Describes one file part for an upload: the form field name, the file name, a content type
    /// and the raw bytes. The class only stores them and does no encoding itself.
    /// </summary>
    public class UploadFile
    {
        private string name;
        private string filename;
        private string contentType;
        private byte[] data;
        public UploadFile()
        {
            // Set through the property, so every new instance starts as application/octet-stream.
            // Name, Filename and Data stay null until assigned.
            ContentType = "application/octet-stream";
        }
        //表单中文件域的名字
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        //文件的名字
        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }
        public string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }
        /// <summary>
        /// The setter stores the array reference it is given, so later changes to the caller's
        /// array are visible through this property.
        /// </summary>
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }
    }
    /// <summary>
    /// Holds one skin entry as strings: an id, two titles and four image paths. Every field is null
    /// until assigned and no path is checked for existence here.
    /// </summary>
    public class SkinResource
    {
        //开始   初始化       皮肤列表的所有对象
        private string _ID; //皮肤ID
        private string _Title; //皮肤标题
        private string _SubTitle; //皮肤副标题
        private string _mPath; //皮肤主页背景图片路径
        private string _tPath; //皮肤缩略图路径图片
        private string _lPath; //皮肤横条背景图片路径
        private string _gPath; //皮肤图表背景图片路径
        /// <summary>
        /// Does nothing, so a fresh instance has all seven properties null.
        /// </summary>
        public SkinResource()
        {

        }
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public string SubTitle
        {
            get { return _SubTitle; }
            set { _SubTitle = value; }
        }

        public string mPath
        {
            get { return _mPath; }
            set { _mPath = value; }
        }

        public string tPath
        {
            get { return _tPath; }
            set { _tPath = value; }
        }

        public string lPath
        {
            get { return _lPath; }
            set { _lPath = value; }
        }

        public string gPath
        {
            get { return _gPath; }
            set { _gPath = value; }
        }



    }


    /// <summary>
    /// Stores the email, password string and nickname exactly as assigned. This class performs no
    /// encryption, so whatever transformation the password needs must happen before PassWord is
    /// set.
    /// </summary>
    public class LocalLoginInfor
    {
        private string _Email;
        private string _PassWord; //加密后的用户登录数据
        private string _NickName;

       

        public LocalLoginInfor()
        {

        }

        /*用户登录的邮箱账号*/
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /*二次加密后的用户登录密码*/
        public string PassWord
        {
            get { return _PassWord; }
            set { _PassWord = value; }
        }

        /*用户的昵称字符串*/
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }
    }

    /// <summary>
    /// Four string properties with no parsing; MovieState is a free string, so any state values and
    /// their comparison rules live in the code that fills it.
    /// </summary>
    public class LocalMovieFileInfor
    {
        private string _MovieName;
        private string _DirName;
        private string _OwnerId;
        private string _MovieState;
        public LocalMovieFileInfor()
        {

        }

        public string MovieName
        {
            get { return _MovieName; }
            set { _MovieName = value; }
        }

        public string DirName
        {
            get { return _DirName; }
            set { _DirName = value; }
        }

        public string OwnerId
        {
            get { return _OwnerId; }
            set { _OwnerId = value; }
        }

        public string MovieState
        {
            get { return _MovieState; }
            set { _MovieState = value; }
        }

    }


    #region
    

    //正在制作的电影信息
    public class MovieDoingInfor
    {
        /// <summary>
        /// The class keeps every value, including the time and completion, as a string, so callers
        /// must parse before comparing or sorting.
        /// </summary>
        private string _IngID; //制作电影开始时，推送的标志编号
        private string _NickName; //制作电影者的昵称
        private string _Avatar; //制作者个人头像，根据昵称读取，没有则显示默认
        private string _AddTime; //添加制作表的时间
        private string _FinishCount; //完成度
        public MovieDoingInfor()
        {

        }

        /*正在制作电影的标志编号*/

        public string IngID
        {
            get { return _IngID; }
            set { _IngID = value; }
        }

        /*制作电影者的昵称*/
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }

        /*制作者的个人头像，根据昵称读取*/
        public string Avatar
        {
            get { return _Avatar; }
            set { _Avatar = value; }
        }

        /*添加正在制作的电影时间*/
        public string AddTime
        {
            get { return _AddTime; }
            set { _AddTime = value; }
        }

        /*该部电影正在制作的完成度*/
        public string FinishCount
        {
            // Typed as string here, unlike the int CommonPara.FinishCount, so a value like "45"
            // must be parsed before arithmetic or comparison with that field.
            get
            {
                return _FinishCount;
            }
            set
            {
                _FinishCount = value;
            }
        }
    }

   
    //已经制作成功的在线电影信息
    public class MovieOnlineInfor
    {
        /// <summary>
        /// Every field is a string and all start as null.
        /// </summary>
        private string _OkID; //制作成功电影的编号
        private string _MovieID; //制作电影的编号

        private string _UserID;//制作者编号
        private string _NickName;//制作电影者昵称

        private string _BigPicUrl;//电影大截图
        private string _WorkName;//制作电影者电影名
        private string _SubTitle;//副标题
        /// <summary>
        /// FilmScore and ScoreNum are not converted here, so computing a weighted score, for
        /// example, requires parsing both strings first and handling a null or non-numeric value.
        /// </summary>
        private string _FilmScore;//影片评分
        private string _ScoreNum;//制影人的评分人数
        public MovieOnlineInfor()
        {

        }

        /*手机片花制作成功的标志编号*/

        public string OkID
        {
            get
            {
                return _OkID;
            }
            set
            {
                _OkID = value;
            }
        }

        /*手机片花制作的编号标志*/
        public string MovieID
        {
            get { return _MovieID; }
            set { _MovieID = value; }
        }

        /*制作手机片花者的编号*/
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /*制作手机片花者的昵称*/
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }

        /*制作手机片花的电影标题*/

        public string WorkName
        {
            get { return _WorkName; }
            set { _WorkName = value; }
        }

        /*电影的副标题标签*/

        public string SubTitle
        {
            get { return _SubTitle; }
            set { _SubTitle = value; }
        }
        public string BigPicUrl
        {
            get
            {
                return _BigPicUrl;
            }
            set
            {
                _BigPicUrl = value;
            }
        }

        /*制作成功电影的评分*/

        public string FilmScore
        {
            get { return _FilmScore; }
            set { _FilmScore = value;}
        }

        /*为该制作电影评分的人数*/

        public string ScoreNum
        {
            get { return _ScoreNum; }
            set { _ScoreNum = value;}
        }
    }
    #endregion
}
