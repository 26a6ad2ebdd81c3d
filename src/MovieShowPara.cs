/*
 * Keeps one shared MovieShowPara object that carries the result of fetching a movie and its script
 * between callers. Instance creates it lazily under a lock, and all later calls return that same
 * object. The flags, response strings, dictionary and movie details are plain properties with no
 * locking, so writers and readers must agree on order. For example, a caller sets
 * IsGetMovieSuccess only after MovieShowInfor is stored.
 */
using System.Collections.Generic;

namespace ZenvaRen.Common
{
    public class MovieShowPara
    {
        private static MovieShowPara _instance;
        /// <summary>
        /// Lock object shared by all Instance calls; it only serialises creation, not reads or
        /// writes of the properties.
        /// </summary>
        private static readonly object _lockObj = new object();
        /// <summary>
        /// Null until assigned; readers must check before indexing.
        /// </summary>
        private Dictionary<string, string> movieShowScriptDic;
        /// <summary>
        /// Both flags start false, so a reader sees failure until a fetch sets them.
        /// </summary>
        private bool isGetMovieSuccess = false;
        private bool isGetMovieScriptSuccess = false;
        private string movieShowInfor;
        private string movieShowScriptInfor;

        private string loginErrorInfor;

        private string movieID;
        private string movieName;
        private string subTitle;
        private string intro;
        private string moviePic;
        private string baseTime;

        public static MovieShowPara Instance
        {
            get
            {
                // The lock is taken on every access, not just the first, so two threads racing on
                // first use still get one instance.
                lock (_lockObj)
                {
                    if (_instance == null)
                    {
                        _instance = new MovieShowPara();
                    }
                }

                // Read after leaving the lock, which holds because _instance is set once and never
                // cleared.
                return _instance;
            }
        }
        /// <summary>
        /// The getter hands out the stored dictionary itself, so a caller's changes to it are seen
        /// by every other user of Instance.
        /// </summary>
        public Dictionary<string,string> MovieShowScriptDic
        {
            get
            {
                return movieShowScriptDic;
            }
            set
            {
                movieShowScriptDic=value;
            }
        }

        public bool IsGetMovieSuccess
        {
            get
            {
                return isGetMovieSuccess;
            }
            set
            {
                isGetMovieSuccess=value;
            }
        }
        public bool IsGetMovieScriptSuccess
        {
            get
            {
                return isGetMovieScriptSuccess;
            }
            set
            {
                isGetMovieScriptSuccess=value;
            }
        }
        public string MovieShowInfor
        {
            get
            {
                return movieShowInfor;
            }
            set
            {
                movieShowInfor=value;
            }
        }
        public string MovieShowScriptInfor
        {
            get
            {
                return movieShowScriptInfor;
            }
            set
            {
                movieShowScriptInfor=value;
            }
        }

       

        public string LoginErrorInfor
        {
            get
            {
                return loginErrorInfor;
            }
            set
            {
                loginErrorInfor=value;
            }
        }

        /// <summary>
        /// The movie detail properties store what is assigned with no parsing, so BaseTime and the
        /// rest stay strings.
        /// </summary>
        public string MovieID
        {
            get
            {
                return movieID;
            }
            set
            {
                movieID=value;
            }
        }
        public string MovieName
        {
            get
            {
                return movieName;
            }
            set
            {
                movieName=value;
            }
        }
        public string SubTitle
        {
            get
            {
               return subTitle;
            }
            set
            {
                subTitle=value;
            }
        }
        public string Intro
        {
            get
            {
               return intro;
            }
            set
            {
                intro=value;
            }
        }

        public string MoviePic
        {
            get
            {
                return moviePic;
            }
            set
            {
                moviePic=value;
            }
        }
        public string BaseTime
        {
            get
            {
                return baseTime;
            }
            set
            {
                baseTime=value;
            }
        }
    }
}
