/*
 * Keeps one shared record of the current movie link session. It holds the linked flag, the link
 * and its ids, send progress, working and ok counters, popup text, and two string-keyed
 * dictionaries of in-progress and online entries. Instance creates the object on first use under a
 * double-checked lock, and callers read and write the properties directly. The setters store
 * values unchanged, with no checks or side effects.
 */
using System.Collections.Generic;

namespace ZenvaRen.Common
{
    public class MovieLinkPara
    {
        #region 单件模式
        /// <summary>
        /// 定义静态的单例对象
        /// </summary>
        private static MovieLinkPara _instance;
        /// <summary>
        /// 定义一个object用于锁住下面代码使用
        /// </summary>
        private static readonly object _lockObj = new object();
        /// <summary>
        /// Once the object exists, later reads return the same reference without taking the lock.
        /// The lock is entered only while _instance is still null.
        /// </summary>
        public static MovieLinkPara Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObj)
                    {
                        if (_instance == null)
                        {
                            _instance = new MovieLinkPara();
                        }
                    }
                }

                return _instance;
            }
        }
        #endregion


        private bool isMovieLinked = false;
        public bool IsMovieLinked
        {
            get { return isMovieLinked; }
            set { isMovieLinked = value; }
        }

        /// <summary>
        /// A plain stored int that never changes on its own. Callers must update and reset
        /// MovieSendFinish, WorkingCount and OkCount themselves.
        /// </summary>
        private int movieSendFinish;
        public int MovieSendFinish
        {
            get { return movieSendFinish; }
            set { movieSendFinish = value; }
        }

        private string movieLastSendImage;
        public string MovieLastSendImage
        {
            get { return movieLastSendImage; }
            set { movieLastSendImage = value; }
        }

        private string movieLink;
        public string MovieLink
        {
            get { return movieLink; }
            set { movieLink = value; }
        }

        private string workid;
        public string Workid
        {
            get { return workid; }
            set { workid = value; }
        }

        private string userid;
        public string Userid
        {
            get { return userid; }
            set { userid = value; }
        }

        private int workingCount;
        public int WorkingCount
        {
            get { return workingCount; }
            set { workingCount = value; }
        }

        private int okCount;
        public int OkCount
        {
            get { return okCount; }
            set { okCount = value; }
        }

        private string popTitle;
        public string PopTitle
        {
            get { return popTitle; }
            set { popTitle = value; }
        }

        private string popDesc;
        public string PopDesc
        {
            get { return popDesc; }
            set { popDesc = value; }
        }


        /// <summary>
        /// Starts as an empty dictionary, so lookups and adds work before any assignment. The
        /// setter can swap in a new dictionary, and anyone still holding the old reference then
        /// sees its entries rather than the new ones. Keys use the default string comparer, so they
        /// are case-sensitive.
        /// </summary>
        private Dictionary<string, MovieDoingInfor> doingMovieDic = new Dictionary<string, MovieDoingInfor>();
        public Dictionary<string, MovieDoingInfor> DoingMovieDic
        {
            get { return doingMovieDic; }
            set { doingMovieDic = value; }
        }

        /// <summary>
        /// Starts empty and behaves like DoingMovieDic. The two dictionaries are separate, so one
        /// key can appear in both.
        /// </summary>
        private Dictionary<string, MovieOnlineInfor> onlineMovieDic = new Dictionary<string, MovieOnlineInfor>();
        public Dictionary<string, MovieOnlineInfor> OnlineMovieDic
        {
            get { return onlineMovieDic; }
            set { onlineMovieDic = value; }
        }
    }
}
