/*
 * Gathers, in one shared object, everything for uploading a movie entry. It holds the ids and
 * upload key, and descriptive fields such as name, director, actors, score, country and intro. It
 * also keeps MD5 values for three pictures, an image count, error texts for three upload steps,
 * and flags for setup, image upload and file cleanup. Instance creates it lazily under a lock; the
 * object only stores and returns values and uploads nothing itself. Every descriptive value,
 * including score, time and image count, is kept as a string, so no parsing or range check happens
 * here.
 */
using System.Collections.Generic;

namespace ZenvaRen.Common
{
    public class UploadMoviePara
    {
        #region 单件模式
        /// <summary>
        /// 定义静态的单例对象
        /// </summary>
        private static UploadMoviePara _instance;
        /// <summary>
        /// 定义一个object用于锁住下面代码使用
        /// </summary>
        private static readonly object _lockObj = new object();
        /// <summary>
        /// The first check avoids locking on every read. The second check, made under the lock,
        /// ensures that only one UploadMoviePara is ever built through this property.
        /// </summary>
        public static UploadMoviePara Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObj)
                    {
                        if (_instance == null)
                        {
                            _instance = new UploadMoviePara();
                        }
                    }
                }

                return _instance;
            }
        }
        #endregion

        private string workid;
        public string Workid
        {
            get { return workid; }
            set { workid = value; }
        }

        private string dburl;
        public string Dburl
        {
            get { return dburl; }
            set { dburl = value; }
        }

        private string uploadkey;
        public string Uploadkey
        {
            get { return uploadkey; }
            set { uploadkey = value; }
        }

        private string movieName;
        public string MovieName
        {
            get { return movieName; }
            set { movieName = value; }
        }

        private string movieDirect;
        public string MovieDirect
        {
            get { return movieDirect; }
            set { movieDirect = value; }
        }

        private string movieActor;
        public string MovieActor
        {
            get { return movieActor; }
            set { movieActor = value; }
        }

        /// <summary>
        /// Kept as text, so "8.5" and "" are both accepted. Any numeric use needs the caller to
        /// parse it.
        /// </summary>
        private string movieScore;
        public string MovieScore
        {
            get { return movieScore; }
            set { movieScore = value; }
        }

        private string movieTime;
        public string MovieTime
        {
            get { return movieTime; }
            set { movieTime = value; }
        }

        private string movieCountory;
        public string MovieCountory
        {
            get { return movieCountory; }
            set { movieCountory = value; }
        }

        private string subtitle;
        public string Subtitle
        {
            get { return subtitle; }
            set { subtitle = value; }
        }

        private string moviebza;
        public string Moviebza
        {
            get { return moviebza; }
            set { moviebza = value; }
        }

        private string movieIntro;
        public string MovieIntro
        {
            get { return movieIntro; }
            set { movieIntro = value; }
        }

        private string movieType;
        public string MovieType
        {
            get { return movieType; }
            set { movieType = value; }
        }

        private string movieIstv;
        public string MovieIstv
        {
            get { return movieIstv; }
            set { movieIstv = value; }
        }


        /// <summary>
        /// Holds an MD5 value exactly as supplied; nothing here computes it or checks its length or
        /// format. The same holds for SpicMd5 and FpicMd5.
        /// </summary>
        private string bpicMd5;
        public string BpicMd5
        {
            get { return bpicMd5; }
            set { bpicMd5 = value; }
        }

        private string spicMd5;
        public string SpicMd5
        {
            get { return spicMd5; }
            set { spicMd5 = value; }
        }


        private string fpicMd5;
        public string FpicMd5
        {
            get { return fpicMd5; }
            set { fpicMd5 = value; }
        }


        /// <summary>
        /// A count stored as a string, with no check that it parses as a number.
        /// </summary>
        private string movieImgcount;
        public string MovieImgcount
        {
            get { return movieImgcount; }
            set { movieImgcount = value; }
        }


        private string regcer;
        public string Regcer
        {
            get { return regcer; }
            set { regcer = value; }
        }

        /// <summary>
        /// The three error strings start null and are never cleared here. A value left from an
        /// earlier attempt stays readable until a caller overwrites it.
        /// </summary>
        private string uploadKeyError;
        public string UploadKeyError
        {
            get { return uploadKeyError; }
            set { uploadKeyError = value; }
        }

        private string setupMovieUploadError;
        public string SetupMovieUploadError
        {
            get { return setupMovieUploadError; }
            set { setupMovieUploadError = value; }
        }

        private string uploadMovieImageError;
        public string UploadMovieImageError
        {
            get { return uploadMovieImageError; }
            set { uploadMovieImageError = value; }
        }

        /// <summary>
        /// The four flags start false. On the shared instance, a later upload keeps earlier true
        /// values unless callers set them back to false.
        /// </summary>
        private bool isSetupMovieUploadOk = false;
        public bool IsSetupMovieUploadOk
        {
            get { return isSetupMovieUploadOk; }
            set { isSetupMovieUploadOk = value; }
        }

        private bool isImageUploadSuccess = false;
        public bool IsImageUploadSuccess
        {
            get { return isImageUploadSuccess; }
            set { isImageUploadSuccess = value; }
        }

        private bool isCleanMovieFileSuccess = false;
        public bool IsCleanMovieFileSuccess
        {
            get { return isCleanMovieFileSuccess; }
            set { isCleanMovieFileSuccess = value; }
        }

        private bool isNeedCleanMovieFile = false;
        public bool IsNeedCleanMovieFile
        {
            get { return isNeedCleanMovieFile; }
            set { isNeedCleanMovieFile = value; }
        }


        /// <summary>
        /// Unlike the dictionaries in MovieLinkPara, this one starts null. A caller must assign a
        /// dictionary before adding to it or reading from it, or the access throws
        /// NullReferenceException.
        /// </summary>
        private Dictionary<string,string> uploadMovieInforDic;
        public Dictionary<string, string> UploadMovieInforDic
        {
            get { return uploadMovieInforDic; }
            set { uploadMovieInforDic = value; }
        }

        /// <summary>
        /// Also starts null and has the same requirement. Keys and values are strings, and keys use
        /// case-sensitive default comparison.
        /// </summary>
        private Dictionary<string, string> uploadMovieImageAndIntroDic;
        public Dictionary<string, string> UploadMovieImageAndIntroDic
        {
            get { return uploadMovieImageAndIntroDic; }
            set { uploadMovieImageAndIntroDic = value; }
        }

    }
}
